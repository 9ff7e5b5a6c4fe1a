/*
 * Reads a new hospital's details from the form, saves an optional logo into the Images folder
 * under a unique name, and hands the filled Hospital to HospitalBLL.Add. Nothing runs unless every
 * validator passes. The label then turns green or red depending on what Add returns. Established
 * is stored as trimmed text, and the fields are left filled after a save.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using HMS.Entities;
using HMS.BLL;

namespace HMS.WebUI
{
    public partial class AddNewHospital : System.Web.UI.Page
    {
        /// <summary>
        /// Stays empty when no logo is uploaded, so Logo is then an empty string; each request gets
        /// a fresh page instance.
        /// </summary>
        string strImg = string.Empty;
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnAddNewHospital_Click(object sender, EventArgs e)
        {
            // Any exception is rethrown unchanged by the catch below.
            try
            {
                // An invalid page skips everything, so no file is written and no record is sent.
                if (this.Page.IsValid)
                {
                    HospitalBLL hospitalManager = new HospitalBLL();
                    Hospital hospital = new Hospital();
                    bool isSaved = false;
                    hospital.RegistrationID = txtRegistration.Text.Trim();
                    hospital.HospitalName = txtHospitalName.Text.Trim();
                    hospital.MobileNumber = txtMobileNo.Text.Trim();
                    hospital.PhoneNumber = txtPhoneNumber.Text.Trim();
                    hospital.Email = txtEmail.Text.Trim();
                    hospital.Fax = txtFax.Text.Trim();

                    // An empty FileName means no file was chosen; strImg then keeps its empty
                    // default. A chosen logo is saved in Images under a unique name.
                    if (fileLogo.FileName != string.Empty)
                    {
                        // For example, an upload named "logo.png" is stored as a new GUID followed
                        // by "_logo.png", so equal names never overwrite each other.
                        strImg = Guid.NewGuid() + "_" + fileLogo.FileName;
                        fileLogo.SaveAs(System.IO.Path.Combine(Server.MapPath("~/Images"), strImg));
                    }
                    hospital.Logo = strImg;
                    hospital.Established = txtEstablished.Text.Trim();
                    hospital.Website = txtWebsite.Text.Trim();
                    hospital.Address = txtAddress.Text.Trim();
                    hospital.CreatedBy = "Admin";
                    hospital.CreatedOn = System.DateTime.Now;

                    // Add returns whether the insert succeeded.
                    isSaved = hospitalManager.Add(hospital);
                    if (isSaved)
                    {
                        lblMmsg.Text = "Hospital created successfully.";
                        lblMmsg.Attributes["style"] = "color:green;";
                    }
                    else
                    {
                        lblMmsg.Text = "Hospital successfully not created";
                        lblMmsg.Attributes["style"] = "color:red;";
                    }

                }
            }
            catch (Exception)
            { throw; }
        }
    }
}
