/*
 * Two page checks. One is a checkbox that shows or hides a text box through postback. The other is
 * a content page rendered inside the master layout with its named fields.
 */
namespace HMS.Tests
{
    public class SiteTests
    {
        [Fact]
        public void WebForm1HidesTextBoxWhileCheckBoxIsChecked()
        {
            Browser browser = new Browser();
            string html = browser.Get("WebForm1.aspx");
            Assert.Contains("name=\"TextBox1\"", html);
            // The __doPostBack script shows that the page can post back when the checkbox changes.
            Assert.Contains("__doPostBack(", html);

            // Posting with CheckBox1 set to "on" must hide the text box. Posting without that
            // field, as a browser does for an unticked box, must show it again.
            Assert.DoesNotContain("name=\"TextBox1\"", browser.Post(("__EVENTTARGET", "CheckBox1"), ("CheckBox1", "on")));
            Assert.Contains("name=\"TextBox1\"", browser.Post(("__EVENTTARGET", "CheckBox1")));
        }

        [Fact]
        public void AddNewUserOpensInsideTheMasterWithItsFields()
        {
            string html = new Browser().Get("AddNewUser.aspx");

            // The master page's link to AddNewHospital.aspx shows that the content page is wrapped
            // in the master.
            Assert.Contains("href=\"AddNewHospital.aspx\"", html);
            foreach (string field in new[] { "txtName", "txtPassword", "ddlBranch", "ddlStaff", "chkActive", "btnAddNewUser" })
            {
                // Each content-page field's name carries the Browser.Content prefix, for example
                // the prefix followed by txtName.
                Assert.Contains("name=\"" + Browser.Content + field + "\"", html);
            }
        }
    }
}
