/*
 * Holds one degree of a staff member, linked through StaffID. Passout holds the passing year as
 * text.
 */
using System;

namespace HMS.Entities
{
    public class StaffQualification
    {
        public int StaffID { get; set; }
        public string Degree { get; set; }
        public string CollegeName { get; set; }
        public string Passout { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
