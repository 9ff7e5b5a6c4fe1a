/*
 * Saves one qualification (degree, college and passing year) for a staff member with a single
 * parameterised INSERT. The row is keyed by the StaffID that StaffBLL.Add returns.
 */
using System;
using System.Configuration;
using Npgsql;
using HMS.Entities;

namespace HMS.BLL
{
    public class StaffQualificationBLL
    {
        string connectionString = ConfigurationManager.ConnectionStrings["HMS"].ConnectionString;

        public bool AddQualification(StaffQualification staffQualification)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO StaffQualification (StaffID, Degree, CollegeName, Passout, CreatedBy, CreatedOn) VALUES (@StaffID, @Degree, @CollegeName, @Passout, @CreatedBy, @CreatedOn)", con))
            {
                cmd.Parameters.AddWithValue("StaffID", staffQualification.StaffID);
                cmd.Parameters.AddWithValue("Degree", staffQualification.Degree);
                cmd.Parameters.AddWithValue("CollegeName", staffQualification.CollegeName);
                // Passout is a string, so a year such as "2018" is stored and read back as text.
                cmd.Parameters.AddWithValue("Passout", staffQualification.Passout);
                cmd.Parameters.AddWithValue("CreatedBy", staffQualification.CreatedBy);
                cmd.Parameters.AddWithValue("CreatedOn", staffQualification.CreatedOn);
                con.Open();
                // Returns true when the row is written. Errors throw.
                return cmd.ExecuteNonQuery() > 0;
            }
        }
    }
}
