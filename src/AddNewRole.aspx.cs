/*
 * Saves a new role with its name and active flag through RoleBLL.AddRole once the validators pass,
 * then writes the outcome to a label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using HMS.BLL;
using HMS.Entities;

namespace HMS.WebUI
{
    public partial class AddNewRole : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves the role only when the page validators pass; there is no try block here.
        /// </summary>
        protected void btnAddNewRole_Click(object sender, EventArgs e)
        {
                if (!this.Page.IsValid)
                {
                    return;
                }
                RoleBLL roleManager=new RoleBLL();
                Role role=new Role();
                bool isSaved = false;
                role.RoleName = txtRole.Text.Trim();
                role.Active = chkActive.Checked;
                // The creator is always "Admin", and the time is the server's local clock.
                role.CreatedBy = "Admin";
                role.CreatedOn = System.DateTime.Now;
                // Any exception from AddRole leaves this handler unhandled.
                isSaved = roleManager.AddRole(role);
                if (isSaved)
                {
                    lblmsg.Text = "Data Inserted Successfully";
                }
                else
                {
                    lblmsg.Text = "Data Not Successfully Inserted";
                }
        }
    }
}
