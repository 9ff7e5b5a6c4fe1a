/*
 * Hides a text box while a check box is ticked. The check runs on every load, postbacks included,
 * so visibility follows the box's latest state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace HMS.WebUI
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            TextBox1.Visible = !CheckBox1.Checked;
        }

        protected void page_Init(object sender, EventArgs e)
        {
        }
    }
}
