/*
 * Registers a staff member in three steps. StaffBLL.Add saves the main record and returns its new
 * ID, then one qualification row and one experience row are saved against that ID. Hospital and
 * role lists are bound on first load. The branch list starts with only its placeholder and is
 * rebuilt whenever the hospital choice changes, so the branches listed belong to the chosen
 * hospital. A failed staff insert skips the other two inserts. A failure in a later insert is only
 * reported in the message.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using HMS.Entities;
using HMS.BLL;

namespace HMS.WebUI
{
    public partial class AddNewStaff : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                FillRole();
                FillHospital();
                // Branches depend on the hospital, so only the placeholder is offered until a
                // hospital is chosen.
                ddlBranch.Items.Insert(0, "---Select---");
            }
        }
        
        protected void btnAddNewStaff_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless every validator on the page passes; the validation
                // summary then lists what to correct.
                if (!this.Page.IsValid)
                {
                    return;
                }
                StaffBLL staffManager = new StaffBLL();
                Staff staff = new Staff();
                bool isSaved = false;
                
                staff.StaffName = txtName.Text.Trim();
                staff.MobileNumber = txtMobile.Text.Trim();
                staff.Email = txtEmail.Text.Trim();
                staff.Address = txtAddress.Text.Trim();
                staff.HospitalID = Int32.Parse(ddlHospital.SelectedValue);
                // The validators keep the "---Select---" placeholders out, so these are IDs.
                staff.BranchID = Int32.Parse(ddlBranch.SelectedValue);
                staff.RegistrationNum = txtRegistrationNumber.Text.Trim();
                staff.RoleID = Int32.Parse(ddlRole.SelectedValue);
                // Start and end times are stored as one comma-joined string; "09:00" and "17:00"
                // give "09:00,17:00".
                staff.Time = txtTimeFrom.Text.Trim()+","+ txtTimeTO.Text.Trim();
                staff.Active = chkActive.Checked;
                staff.CreatedBy = "Admin";
                staff.CreatedOn = System.DateTime.Now;

                // A positive result is the new staff ID; zero or less is treated as a failed
                // insert.
                int StaffID = staffManager.Add(staff);
                if (StaffID > 0)
                {
                    // InsertExperiences is called first in the && expression below, so it runs
                    // even if this insert fails.
                    isSaved = InsertQualification(StaffID);
                    // The success message shows only when both of these inserts succeed.
                    isSaved = InsertExperiences(StaffID) && isSaved;
                    lblmsg.Text = isSaved ? "Data Inserted Successfully." : "Data not inserted Successfully.";
                }
                else
                {
                    lblmsg.Text = "Data not inserted Successfully.";
                }
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Builds one qualification from the first degree and college boxes and the passing year,
        /// and returns AddQualification's result.
        /// </summary>
        public bool InsertQualification(int staffID)
        {
            StaffQualificationBLL staffQualificationManager = new StaffQualificationBLL();
            StaffQualification staffQualification = new StaffQualification();
            bool isSaved = false;

            staffQualification.StaffID = staffID;
            staffQualification.Degree = txtDegree1.Text.Trim();
            staffQualification.CollegeName = txtCollege1.Text.Trim();
            // The passing year is kept as the selected text, not parsed.
            staffQualification.Passout = ddlPassingYear.SelectedValue;
            staffQualification.CreatedBy = "Admin";
            staffQualification.CreatedOn = System.DateTime.Now;
            isSaved = staffQualificationManager.AddQualification(staffQualification);
            return isSaved;
        }
        /// <summary>
        /// Builds one experience row. int.Parse throws FormatException if a year value is not a
        /// whole number, and the click handler's catch rethrows it.
        /// </summary>
        public bool InsertExperiences(int staffID)
        {
            StaffExperiencesBLL staffExperiencesManager = new StaffExperiencesBLL();
            StaffExperiences staffExperiences = new StaffExperiences();
            bool isSaved = false;

            staffExperiences.StaffID = staffID;
            staffExperiences.YearFrom = int.Parse(ddlYearFrom.SelectedValue);
            staffExperiences.YearTo = int.Parse(ddlYearTo.SelectedValue);
            staffExperiences.Role = txtRole.Text.Trim();
            staffExperiences.Orgnization = txtOrganization.Text.Trim();
            // The selected city is stored as the experience's address.
            staffExperiences.Address = ddlCity.SelectedValue;
            staffExperiences.CreatedBy = "Admin";
            staffExperiences.CreatedOn = System.DateTime.Now;
            isSaved = staffExperiencesManager.AddExperiences(staffExperiences);
            return isSaved;
        }
        public void FillRole()
        {
            RoleBLL roleManager = new RoleBLL();
            ddlRole.DataSource = roleManager.GetAllStaffRole();
            ddlRole.DataTextField = "RoleName";
            ddlRole.DataValueField = "RoleID";
            ddlRole.DataBind();
            ddlRole.Items.Insert(0, "---Select---");
        }
        /// <summary>
        /// Needs a real hospital selected, because the hospital value is parsed as an ID; the
        /// change handler calls it only when an index above zero is chosen.
        /// </summary>
        public void FillBranch()
        {
            // Clears the branch list before rebinding it with the chosen hospital's branches.
            ddlBranch.Items.Clear();
            BranchBLL branchManager = new BranchBLL();
            ddlBranch.DataSource = branchManager.GetBranchesByHospitalID(int.Parse(ddlHospital.SelectedValue));
            ddlBranch.DataTextField = "BranchName";
            ddlBranch.DataValueField = "BranchID";
            ddlBranch.DataBind();
            ddlBranch.Items.Insert(0, "---Select---");
        }
        /// <summary>
        /// Hospital names are shown and IDs used as values, with the placeholder inserted at index
        /// 0 after binding.
        /// </summary>
        public void FillHospital()
        {
            HospitalBLL hospitalManager = new HospitalBLL();
            ddlHospital.DataSource = hospitalManager.GetAllHospital();
            ddlHospital.DataTextField = "HospitalName";
            ddlHospital.DataValueField = "HospitalID";
            ddlHospital.DataBind();
            ddlHospital.Items.Insert(0, "---Select---");
        }
        /// <summary>
        /// Index 0 is the placeholder; choosing it leaves the branch list with only its own
        /// placeholder.
        /// </summary>
        protected void ddlHospital_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlHospital.SelectedIndex > 0)
            {       
                FillBranch();
            }
            else
            {
                ddlBranch.Items.Clear();
                ddlBranch.Items.Insert(0, "---Select---");
            }
    }
}
}
