/*
 * Holds one hospital row. HospitalBLL.Add writes every property except HospitalID, which the
 * database generates.
 */
using System;

namespace HMS.Entities
{
    public class Hospital
    {
        public int HospitalID { get; set; }
        public string RegistrationID { get; set; }
        public string HospitalName { get; set; }
        public string MobileNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Holds the stored logo's file name, which is served under Images/.
        /// </summary>
        public string Logo { get; set; }
        /// <summary>
        /// Established is text here, so "1987" reads back as a string.
        /// </summary>
        public string Established { get; set; }
        public string Website { get; set; }
        public string Address { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
