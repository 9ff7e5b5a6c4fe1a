/*
 * Saves one work-experience entry for a staff member with a single parameterised INSERT. Its
 * StaffID is the key returned by StaffBLL.Add, so the staff row is saved first.
 */
using System;
using System.Configuration;
using Npgsql;
using HMS.Entities;

namespace HMS.BLL
{
    public class StaffExperiencesBLL
    {
        string connectionString = ConfigurationManager.ConnectionStrings["HMS"].ConnectionString;

        public bool AddExperiences(StaffExperiences staffExperiences)
        {
            // The column, the parameter and the entity property are all named Orgnization, so a
            // rename must change all three together.
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO StaffExperiences (StaffID, YearFrom, YearTo, Role, Orgnization, Address, CreatedBy, CreatedOn) VALUES (@StaffID, @YearFrom, @YearTo, @Role, @Orgnization, @Address, @CreatedBy, @CreatedOn)", con))
            {
                cmd.Parameters.AddWithValue("StaffID", staffExperiences.StaffID);
                // The years are plain ints, such as 2019 and 2023 in the tests.
                cmd.Parameters.AddWithValue("YearFrom", staffExperiences.YearFrom);
                cmd.Parameters.AddWithValue("YearTo", staffExperiences.YearTo);
                cmd.Parameters.AddWithValue("Role", staffExperiences.Role);
                cmd.Parameters.AddWithValue("Orgnization", staffExperiences.Orgnization);
                cmd.Parameters.AddWithValue("Address", staffExperiences.Address);
                cmd.Parameters.AddWithValue("CreatedBy", staffExperiences.CreatedBy);
                cmd.Parameters.AddWithValue("CreatedOn", staffExperiences.CreatedOn);
                con.Open();
                // Returns true once the row is written. A database error throws instead.
                return cmd.ExecuteNonQuery() > 0;
            }
        }
    }
}
