/*
 * End-to-end tests for the Add New Hospital and Add New Role pages. The file also provides
 * PostHospital and PostRole, which BranchAndStaffTests reuses to set up its data. Each test posts
 * through Browser and then reads the database with Browser.Rows. Rows are looked up by a
 * Guid-based registration or role name, so a run finds only its own rows.
 */
namespace HMS.Tests
{
    public class HospitalAndRoleTests
    {
        /// <summary>Fills in every field of Add New Hospital, chooses a logo and clicks its button.</summary>
        internal static string PostHospital(Browser browser, string registration, string name)
        {
            // The Get sets the page that PostFile posts to and supplies the view state it sends
            // back.
            browser.Get("AddNewHospital.aspx");
            return browser.PostFile("fileLogo", "logo.png", "city care logo",
                (Browser.Content + "txtRegistration", registration), (Browser.Content + "txtHospitalName", name),
                (Browser.Content + "txtMobileNo", "9876543210"), (Browser.Content + "txtPhoneNumber", "022-123456"),
                (Browser.Content + "txtEmail", "info@city-care.example"), (Browser.Content + "txtFax", "022-654321"),
                (Browser.Content + "txtEstablished", "1987"), (Browser.Content + "ddlCountry", "India"),
                (Browser.Content + "ddlState", "Karnataka"), (Browser.Content + "ddlCity", "Bengaluru"),
                (Browser.Content + "txtWebsite", "city-care.example"), (Browser.Content + "txtAddress", "1 MG Road"),
                (Browser.Content + "btnAddNewHospital", "Add New Hospital"));
        }

        /// <summary>Types a role name in Add New Role, ticks Active and clicks its button.</summary>
        internal static string PostRole(Browser browser, string name)
        {
            browser.Get("AddNewRole.aspx");
            // Sending "on" for chkActive ticks the box, as a browser does.
            return browser.Post((Browser.Content + "txtRole", name), (Browser.Content + "chkActive", "on"), (Browser.Content + "btnAddNewRole", "Add New Role"));
        }

        [Fact]
        public void HospitalWithAllFieldsIsSaved()
        {
            string registration = Guid.NewGuid().ToString();
            Browser browser = new Browser();

            Assert.Contains("Hospital created successfully.", PostHospital(browser, registration, "City Care"));

            // Logo is selected last so that SkipLast(1) can compare the other nine columns in
            // order.
            object[] row = Assert.Single(Browser.Rows("SELECT HospitalName, MobileNumber, PhoneNumber, Email, Fax, Established, Website, Address, CreatedBy, Logo FROM Hospital WHERE RegistrationID = @r", ("r", registration)));
            // The test never sends CreatedBy, yet it must be stored as "Admin", so the site fills
            // it in. Established comes back as the string "1987".
            Assert.Equal(new object[] { "City Care", "9876543210", "022-123456", "info@city-care.example", "022-654321", "1987", "city-care.example", "1 MG Road", "Admin" }, row.SkipLast(1));
            // Only the end of the stored logo name is fixed, so the test checks that it ends with
            // "_logo.png".
            Assert.EndsWith("_logo.png", (string)row[9]);
            // Fetching the stored logo name under Images/ must return the uploaded text.
            Assert.Equal("city care logo", browser.Get("Images/" + row[9]));
        }

        [Fact]
        public void HospitalWithoutNameIsRefusedByValidation()
        {
            string registration = Guid.NewGuid().ToString();

            // Every field is filled except the hospital name, which is sent empty.
            string html = PostHospital(new Browser(), registration, "");

            Assert.DoesNotContain("Hospital created successfully.", html);
            // Neither the success message nor the failure message may appear. The refusal must
            // therefore come before any save is attempted.
            Assert.DoesNotContain("Hospital successfully not created", html);
            // The refused post must leave no row with this registration.
            Assert.Empty(Browser.Rows("SELECT 1 FROM Hospital WHERE RegistrationID = @r", ("r", registration)));
        }

        [Fact]
        public void RoleIsSavedWithItsActiveBox()
        {
            string roleName = "Nurse " + Guid.NewGuid();

            string html = PostRole(new Browser(), roleName);

            // The role page reports success in its own wording, which differs from the hospital
            // page.
            Assert.Contains("Data Inserted Successfully", html);
            object[] row = Assert.Single(Browser.Rows("SELECT Active, CreatedBy FROM Role WHERE RoleName = @n", ("n", roleName)));
            // The checkbox value "on" must be stored as true, and CreatedBy as "Admin", though the
            // test never sends it.
            Assert.Equal(new object[] { true, "Admin" }, row);
        }
    }
}
