/*
 * Holds one hospital branch with a property per column of the Branch table. BranchBLL.AddnewBranch
 * writes every property except BranchID, which the database assigns.
 */
using System;

namespace HMS.Entities
{
    public class Branch
    {
        public int BranchID { get; set; }
        public int HospitalID { get; set; }
        public string RegistrationID { get; set; }
        public string BranchName { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Holds the stored image's file name. In the tests it ends with "_" plus the uploaded
        /// name, for example "_east.jpg", and the file is served under Images/.
        /// </summary>
        public string Image { get; set; }
        /// <summary>
        /// Established is an int year, such as 2004.
        /// </summary>
        public int Established { get; set; }
        public string Website { get; set; }
        public string Address { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
