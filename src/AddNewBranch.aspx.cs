/*
 * Collects a new branch's details from the form, links the branch to a hospital picked from a
 * drop-down, stores an optional image in the site's Images folder, and passes the record to
 * BranchBLL for saving. The hospital list is bound only on the first request. On postbacks the
 * list and the user's choice come back from view state. After a successful save the message turns
 * green and the text fields are emptied. After a failed save the message turns red and the entries
 * stay.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using HMS.BLL;
using HMS.Entities;

namespace HMS.WebUI
{
    public partial class AddNewBranch : System.Web.UI.Page
    {
        /// <summary>
        /// Holds the stored image's file name and stays empty when no file is uploaded; a new page
        /// instance serves each request, so no value carries over between saves.
        /// </summary>
        string strImg = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Rebinding on a postback would reset the hospital selection before the click handler
            // reads it.
            if (!IsPostBack)
            {
                FillHospital();
            }
        }
        protected void btnAddNewBranch_Click(object sender, EventArgs e)
        {
            // The catch below rethrows with a bare throw, so errors from parsing, the file save or
            // the BLL call reach ASP.NET's error handling with their original stack trace.
            try
            {
                // Nothing is saved unless every validator on the page passes; the validation
                // summary then lists what to correct.
                if (!this.Page.IsValid)
                {
                    return;
                }
                BranchBLL branchManager = new BranchBLL();
                Branch branch = new Branch();
                bool isSaved = false;
                branch.RegistrationID = txtBranchRegistration.Text.Trim();
                branch.BranchName = txtBranchName.Text.Trim();
                branch.Mobile = txtMobileNo.Text.Trim();
                branch.Phone = txtPhonNumber.Text.Trim();
                branch.Email = txtEmail.Text.Trim();
                branch.Fax = txtFaxNumber.Text.Trim();
                // The hospital validator keeps the "---Select---" placeholder out, so the value is
                // a hospital ID.
                branch.HospitalID = Int32.Parse(ddlHospital.SelectedValue);
                // A chosen image is saved in Images under a unique name, which the branch keeps.
                if (fileImage.FileName != string.Empty)
                {
                    // The name is a new GUID, an underscore and the uploaded name, so two uploads
                    // of "photo.png" become two distinct files.
                    strImg = Guid.NewGuid() + "_" + fileImage.FileName;
                    fileImage.SaveAs(System.IO.Path.Combine(Server.MapPath("~/Images"), strImg));
                }
                // Only the generated file name is kept, not the folder path.
                branch.Image = strImg;
                // The year's validators let only a whole number through.
                branch.Established = Convert.ToInt32(txtEstablished.Text.Trim());
                branch.Website = txtWebsite.Text.Trim();
                branch.Address = txtAddress.Text.Trim();
                branch.Active = chkActive.Checked;
                // The creator is always recorded as "Admin", and the time is the server's local
                // clock.
                branch.CreatedBy = "Admin";
                branch.CreatedOn = System.DateTime.Now;

                // The returned flag alone decides which message and colour are shown.
                isSaved = branchManager.AddnewBranch(branch);
                if (isSaved)
                {
                    lblMmsg.Text = "Branch created successfully.";
                    lblMmsg.Attributes["style"] = "color:green;";
                    clearField();
                }
                else
                {
                    lblMmsg.Text = "Branch successfully not created";
                    lblMmsg.Attributes["style"] = "color:red;";
                }

            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Shows hospital names and uses their IDs as values. The "---Select---" placeholder is
        /// inserted at index 0 after DataBind so that binding does not replace it.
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
        /// Empties the listed text boxes so the form is ready for the next branch; the registration
        /// box, hospital choice and active box keep their values.
        /// </summary>
        public void clearField()
        {
            txtBranchName.Text = "";
            txtMobileNo.Text = "";
            txtPhonNumber.Text = "";
            txtEmail.Text = "";
            txtFaxNumber.Text = "";
            txtEstablished.Text = "";
            txtWebsite.Text = "";
            txtAddress.Text = "";
        }
    }
}
