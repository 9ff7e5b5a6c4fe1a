/*
 * Code-behind for the admin master page; its load handler is empty, so it adds no server-side
 * behaviour.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace HMS.WebUI
{
    public partial class HMSAdmin : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
