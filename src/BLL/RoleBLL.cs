/*
 * Inserts staff roles and returns every role's id and name, sorted by name, from the "HMS"
 * database. Each call opens its own connection.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;
using HMS.Entities;

namespace HMS.BLL
{
    public class RoleBLL
    {
        string connectionString = ConfigurationManager.ConnectionStrings["HMS"].ConnectionString;

        public bool AddRole(Role role)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO Role (RoleName, Active, CreatedBy, CreatedOn) VALUES (@RoleName, @Active, @CreatedBy, @CreatedOn)", con))
            {
                cmd.Parameters.AddWithValue("RoleName", role.RoleName);
                cmd.Parameters.AddWithValue("Active", role.Active);
                cmd.Parameters.AddWithValue("CreatedBy", role.CreatedBy);
                cmd.Parameters.AddWithValue("CreatedOn", role.CreatedOn);
                con.Open();
                // Returns true once the row is written. A failing insert throws.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        public DataTable GetAllStaffRole()
        {
            DataTable roles = new DataTable();
            // Nothing filters on Active, so inactive roles are listed too.
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT RoleID AS \"RoleID\", RoleName AS \"RoleName\" FROM Role ORDER BY RoleName", connectionString))
            {
                da.Fill(roles);
            }
            return roles;
        }
    }
}
