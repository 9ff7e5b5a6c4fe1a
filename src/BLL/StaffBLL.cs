/*
 * Inserts one staff member and returns the key that PostgreSQL generates for it. The qualification
 * and experience rows use that key to link to this person. The single statement both writes the
 * row and returns its StaffID, so no second query is needed.
 */
using System;
using System.Configuration;
using Npgsql;
using HMS.Entities;

namespace HMS.BLL
{
    public class StaffBLL
    {
        string connectionString = ConfigurationManager.ConnectionStrings["HMS"].ConnectionString;

        /// <summary>
        /// Saves the staff member and returns its new StaffID.
        /// </summary>
        public int Add(Staff staff)
        {
            // RETURNING StaffID makes the INSERT produce a result of one row and one column, which
            // ExecuteScalar reads below.
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO Staff (StaffName, MobileNumber, Email, Address, HospitalID, BranchID, RegistrationNum, RoleID, Time, Active, CreatedBy, CreatedOn) " +
                "VALUES (@StaffName, @MobileNumber, @Email, @Address, @HospitalID, @BranchID, @RegistrationNum, @RoleID, @Time, @Active, @CreatedBy, @CreatedOn) RETURNING StaffID", con))
            {
                cmd.Parameters.AddWithValue("StaffName", staff.StaffName);
                cmd.Parameters.AddWithValue("MobileNumber", staff.MobileNumber);
                cmd.Parameters.AddWithValue("Email", staff.Email);
                cmd.Parameters.AddWithValue("Address", staff.Address);
                cmd.Parameters.AddWithValue("HospitalID", staff.HospitalID);
                cmd.Parameters.AddWithValue("BranchID", staff.BranchID);
                cmd.Parameters.AddWithValue("RegistrationNum", staff.RegistrationNum);
                cmd.Parameters.AddWithValue("RoleID", staff.RoleID);
                // Working hours go in as one string. In the tests, a start of 09:00 and an end of
                // 17:00 arrive as "09:00,17:00".
                cmd.Parameters.AddWithValue("Time", staff.Time);
                cmd.Parameters.AddWithValue("Active", staff.Active);
                cmd.Parameters.AddWithValue("CreatedBy", staff.CreatedBy);
                cmd.Parameters.AddWithValue("CreatedOn", staff.CreatedOn);
                con.Open();
                // ExecuteScalar gives the returned StaffID as an object. Convert.ToInt32 turns it
                // into the int that callers pass as StaffID to the qualification and experience
                // inserts.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
