/*
 * Writes branch rows to the PostgreSQL database named by the "HMS" connection string and reads
 * them back. AddnewBranch copies every Branch property except BranchID into one parameterised
 * INSERT. GetBranchesByHospitalID returns the id and name of one hospital's branches, sorted by
 * name. Each call opens and disposes its own connection, so the class keeps no state beyond the
 * connection string.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;
using HMS.Entities;

namespace HMS.BLL
{
    public class BranchBLL
    {
        /// <summary>
        /// Read when the object is constructed. If the config has no "HMS" entry, the lookup gives
        /// null and reading ConnectionString throws, so no instance can be made.
        /// </summary>
        string connectionString = ConfigurationManager.ConnectionStrings["HMS"].ConnectionString;

        public bool AddnewBranch(Branch branch)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO Branch (HospitalID, RegistrationID, BranchName, Mobile, Phone, Email, Fax, Image, Established, Website, Address, Active, CreatedBy, CreatedOn) " +
                "VALUES (@HospitalID, @RegistrationID, @BranchName, @Mobile, @Phone, @Email, @Fax, @Image, @Established, @Website, @Address, @Active, @CreatedBy, @CreatedOn)", con))
            {
                cmd.Parameters.AddWithValue("HospitalID", branch.HospitalID);
                cmd.Parameters.AddWithValue("RegistrationID", branch.RegistrationID);
                cmd.Parameters.AddWithValue("BranchName", branch.BranchName);
                cmd.Parameters.AddWithValue("Mobile", branch.Mobile);
                cmd.Parameters.AddWithValue("Phone", branch.Phone);
                cmd.Parameters.AddWithValue("Email", branch.Email);
                cmd.Parameters.AddWithValue("Fax", branch.Fax);
                cmd.Parameters.AddWithValue("Image", branch.Image);
                cmd.Parameters.AddWithValue("Established", branch.Established);
                cmd.Parameters.AddWithValue("Website", branch.Website);
                cmd.Parameters.AddWithValue("Address", branch.Address);
                cmd.Parameters.AddWithValue("Active", branch.Active);
                cmd.Parameters.AddWithValue("CreatedBy", branch.CreatedBy);
                cmd.Parameters.AddWithValue("CreatedOn", branch.CreatedOn);
                con.Open();
                // ExecuteNonQuery returns the number of rows affected, so a one-row INSERT gives 1
                // and the method returns true. A database error throws rather than returning
                // false.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        public DataTable GetBranchesByHospitalID(int hospitalID)
        {
            DataTable branches = new DataTable();
            // PostgreSQL folds unquoted names to lower case. The quoted aliases keep "BranchID"
            // and "BranchName" in their mixed case, so callers can read those columns from the
            // DataTable by those names.
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT BranchID AS \"BranchID\", BranchName AS \"BranchName\" FROM Branch WHERE HospitalID = @HospitalID ORDER BY BranchName", connectionString))
            {
                da.SelectCommand.Parameters.AddWithValue("HospitalID", hospitalID);
                // Fill opens and closes the adapter's connection itself. A hospital with no
                // branches gives a table that has its columns but no rows.
                da.Fill(branches);
            }
            return branches;
        }
    }
}
