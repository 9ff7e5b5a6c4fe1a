/*
 * Holds one past job of a staff member, linked through StaffID. The class has no id property of
 * its own.
 */
using System;

namespace HMS.Entities
{
    public class StaffExperiences
    {
        public int StaffID { get; set; }
        public int YearFrom { get; set; }
        public int YearTo { get; set; }
        public string Role { get; set; }
        public string Orgnization { get; set; }
        public string Address { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
