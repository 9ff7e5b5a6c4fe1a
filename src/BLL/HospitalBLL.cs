/*
 * Stores hospitals and lists them for selection, using the same "HMS" PostgreSQL database. Add
 * maps a Hospital to one parameterised INSERT, leaves HospitalID to the database and reports
 * whether a row was written. GetAllHospital returns every hospital's id and name, ordered by name.
 * Nothing is shared between calls except the connection string, and each call uses a fresh
 * connection.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;
using HMS.Entities;

namespace HMS.BLL
{
    public class HospitalBLL
    {
        string connectionString = ConfigurationManager.ConnectionStrings["HMS"].ConnectionString;

        public bool Add(Hospital hospital)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO Hospital (RegistrationID, HospitalName, MobileNumber, PhoneNumber, Email, Fax, Logo, Established, Website, Address, CreatedBy, CreatedOn) " +
                "VALUES (@RegistrationID, @HospitalName, @MobileNumber, @PhoneNumber, @Email, @Fax, @Logo, @Established, @Website, @Address, @CreatedBy, @CreatedOn)", con))
            {
                cmd.Parameters.AddWithValue("RegistrationID", hospital.RegistrationID);
                cmd.Parameters.AddWithValue("HospitalName", hospital.HospitalName);
                cmd.Parameters.AddWithValue("MobileNumber", hospital.MobileNumber);
                cmd.Parameters.AddWithValue("PhoneNumber", hospital.PhoneNumber);
                cmd.Parameters.AddWithValue("Email", hospital.Email);
                cmd.Parameters.AddWithValue("Fax", hospital.Fax);
                cmd.Parameters.AddWithValue("Logo", hospital.Logo);
                cmd.Parameters.AddWithValue("Established", hospital.Established);
                cmd.Parameters.AddWithValue("Website", hospital.Website);
                cmd.Parameters.AddWithValue("Address", hospital.Address);
                cmd.Parameters.AddWithValue("CreatedBy", hospital.CreatedBy);
                cmd.Parameters.AddWithValue("CreatedOn", hospital.CreatedOn);
                con.Open();
                // Returns true when the INSERT writes its row. Failures come through as Npgsql
                // exceptions, not as false.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        public DataTable GetAllHospital()
        {
            DataTable hospitals = new DataTable();
            // With no WHERE clause, every hospital is returned. The quoted aliases keep the
            // mixed-case column names that callers read from the table.
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT HospitalID AS \"HospitalID\", HospitalName AS \"HospitalName\" FROM Hospital ORDER BY HospitalName", connectionString))
            {
                da.Fill(hospitals);
            }
            return hospitals;
        }
    }
}
