/*
 * End-to-end tests that drive the Add New Branch and Add New Staff pages through Browser, then
 * check the stored rows with Browser.Rows. Each test first saves a hospital with
 * HospitalAndRoleTests.PostHospital and reads its id from the branch page's drop-down, so these
 * tests also rely on the hospital page. Names carry a new Guid so that lookups match only this
 * run's rows. Post sends back the hidden fields of the last page fetched, so each Post must follow
 * a Get or Post of the same page.
 */
namespace HMS.Tests
{
    public class BranchAndStaffTests
    {
        /// <summary>Saves a hospital through its page and returns its value in AddNewBranch's hospital list.</summary>
        static string SavedHospital(Browser browser, string name)
        {
            // A fresh Guid as the registration keeps each saved hospital distinct.
            HospitalAndRoleTests.PostHospital(browser, Guid.NewGuid().ToString(), name);
            browser.Get("AddNewBranch.aspx");
            // Single fails the test unless exactly one option has this text, and the Guid in the
            // name makes exactly one expected.
            return browser.Options("ddlHospital").Single(o => o.Text == name).Value;
        }

        /// <summary>Fills in every field of Add New Branch for the hospital, chooses an image and clicks its button.</summary>
        static string PostBranch(Browser browser, string hospitalID, string name, string established = "2004")
        {
            // The Get sets the page that PostFile posts to and supplies the hidden view-state
            // fields it sends back.
            browser.Get("AddNewBranch.aspx");
            // The file is posted under Content plus "fileImage", with the given text as its bytes.
            // The saved image's contents can then be compared with that text later.
            return browser.PostFile("fileImage", "east.jpg", "east wing photo",
                (Browser.Content + "txtBranchRegistration", "BR-7"), (Browser.Content + "txtBranchName", name),
                (Browser.Content + "txtMobileNo", "9123456780"), (Browser.Content + "txtPhonNumber", "080-222333"),
                (Browser.Content + "txtEmail", "east@city-care.example"), (Browser.Content + "txtFaxNumber", "080-333222"),
                (Browser.Content + "txtEstablished", established), (Browser.Content + "ddlCountry", "India"),
                (Browser.Content + "ddlState", "Karnataka"), (Browser.Content + "ddlCity", "Bengaluru"),
                (Browser.Content + "ddlHospital", hospitalID), (Browser.Content + "txtAddress", "4 Church Street"),
                (Browser.Content + "txtWebsite", "east.city-care.example"), (Browser.Content + "chkActive", "on"),
                (Browser.Content + "btnAddNewBranch", "Add New Branch"));
        }

        [Fact]
        public void BranchIsSavedUnderTheChosenHospital()
        {
            Browser browser = new Browser();
            string hospitalID = SavedHospital(browser, "City Care " + Guid.NewGuid());
            string branchName = "East Wing " + Guid.NewGuid();

            string html = PostBranch(browser, hospitalID, branchName);

            Assert.Contains("Branch created successfully.", html);
            // The returned page must not contain the branch name, so the form's fields must not
            // keep the typed values after a save.
            Assert.DoesNotContain(branchName, html);
            // Image is selected last so that SkipLast(1) leaves the other six columns in order for
            // the comparison below.
            object[] row = Assert.Single(Browser.Rows("SELECT HospitalID, Mobile, Email, Established, Address, Active, Image FROM Branch WHERE BranchName = @n", ("n", branchName)));
            // HospitalID must equal the drop-down value. Established comes back as the int 2004,
            // and the checkbox value "on" must be stored as true.
            Assert.Equal(new object[] { int.Parse(hospitalID), "9123456780", "east@city-care.example", 2004, "4 Church Street", true }, row.SkipLast(1));
            // Only the end of the stored name is fixed, so the test checks that it ends with
            // "_east.jpg".
            Assert.EndsWith("_east.jpg", (string)row[6]);
            // Fetching Images/ plus the stored name must return the uploaded text, which shows the
            // file was written where the site serves it.
            Assert.Equal("east wing photo", browser.Get("Images/" + row[6]));
        }

        [Fact]
        public void PlaceholderChoicesAndNonNumericYearAreRefusedByValidation()
        {
            Browser browser = new Browser();
            string hospitalID = SavedHospital(browser, "City Care " + Guid.NewGuid());
            string branchName = "East Wing " + Guid.NewGuid();

            // Posting the "---Select---" placeholder as the hospital must not save.
            Assert.DoesNotContain("Branch created successfully.", PostBranch(browser, "---Select---", branchName));
            // A year of "nineteen" must be refused, even with a real hospital and every other
            // field valid.
            Assert.DoesNotContain("Branch created successfully.", PostBranch(browser, hospitalID, branchName, "nineteen"));
            // Neither refused post may leave a row with this name behind.
            Assert.Empty(Browser.Rows("SELECT 1 FROM Branch WHERE BranchName = @n", ("n", branchName)));

            browser.Get("AddNewStaff.aspx");
            // A staff form with only the name filled in must not save either.
            Assert.DoesNotContain("Data Inserted Successfully.", browser.Post((Browser.Content + "txtName", "Asha Rao"), (Browser.Content + "btnAddNewStaff", "Add New Staff")));
        }

        [Fact]
        public void StaffBranchListFollowsTheChosenHospital()
        {
            Browser browser = new Browser();
            string hospitalID = SavedHospital(browser, "City Care " + Guid.NewGuid());
            string branchName = "East Wing " + Guid.NewGuid();
            PostBranch(browser, hospitalID, branchName);
            browser.Get("AddNewStaff.aspx");

            // Setting __EVENTTARGET to the hospital drop-down mimics its automatic postback, so
            // the page reloads the branch list for that hospital.
            browser.Post(("__EVENTTARGET", Browser.Content + "ddlHospital"), (Browser.Content + "ddlHospital", hospitalID));
            // The list must hold the placeholder first, then the one branch just saved:
            // "---Select---" and then branchName.
            Assert.Equal(new[] { "---Select---", branchName }, browser.Options("ddlBranch").Select(o => o.Text));

            browser.Post(("__EVENTTARGET", Browser.Content + "ddlHospital"), (Browser.Content + "ddlHospital", "---Select---"));
            // Choosing the placeholder again must leave only the placeholder and clear the
            // previous hospital's branches.
            Assert.Equal(new[] { "---Select---" }, browser.Options("ddlBranch").Select(o => o.Text));
        }

        [Fact]
        public void StaffIsSavedWithFirstQualificationAndExperience()
        {
            Browser browser = new Browser();
            string roleName = "Surgeon " + Guid.NewGuid();
            // The role is saved first so that it appears in the staff page's role list, where its
            // id is read below.
            HospitalAndRoleTests.PostRole(browser, roleName);
            string hospitalID = SavedHospital(browser, "City Care " + Guid.NewGuid());
            // The fixed name is enough here because the branch id is read from this new hospital's
            // list only.
            PostBranch(browser, hospitalID, "East Wing");
            browser.Get("AddNewStaff.aspx");
            string roleID = browser.Options("ddlRole").Single(o => o.Text == roleName).Value;
            browser.Post(("__EVENTTARGET", Browser.Content + "ddlHospital"), (Browser.Content + "ddlHospital", hospitalID));
            // Index 1 skips the placeholder at index 0. The new hospital has exactly one branch.
            string branchID = browser.Options("ddlBranch")[1].Value;
            string registration = Guid.NewGuid().ToString();

            // Two degrees and one pair of years are posted, but only one qualification row and one
            // experience row are expected to be stored.
            string html = browser.Post(
                (Browser.Content + "txtName", "Asha Rao"), (Browser.Content + "txtMobile", "9000000001"),
                (Browser.Content + "txtEmail", "asha@city-care.example"), (Browser.Content + "txtAddress", "7 Park Road"),
                (Browser.Content + "ddlHospital", hospitalID), (Browser.Content + "ddlBranch", branchID),
                (Browser.Content + "ddlRole", roleID), (Browser.Content + "chkActive", "on"),
                (Browser.Content + "txtRegistrationNumber", registration),
                (Browser.Content + "txtTimeFrom", "09:00"), (Browser.Content + "txtTimeTO", "17:00"),
                (Browser.Content + "txtDegree1", "MBBS"), (Browser.Content + "txtCollege1", "Grant Medical College"),
                (Browser.Content + "ddlPassingYear", "2018"), (Browser.Content + "txtDegree2", "MS"),
                (Browser.Content + "ddlYearFrom", "2019"), (Browser.Content + "ddlYearTo", "2023"),
                (Browser.Content + "txtRole", "Resident"), (Browser.Content + "txtOrganization", "KEM Hospital"),
                (Browser.Content + "ddlCity", "Bengaluru"), (Browser.Content + "btnAddNewStaff", "Add New Staff"));

            Assert.Contains("Data Inserted Successfully.", html);
            object[] staff = Assert.Single(Browser.Rows("SELECT StaffID, StaffName, HospitalID, BranchID, RoleID, Time, Active FROM Staff WHERE RegistrationNum = @r", ("r", registration)));
            // Skip(1) drops StaffID. The two time boxes must be stored joined by a comma, so
            // "09:00" and "17:00" become "09:00,17:00".
            Assert.Equal(new object[] { "Asha Rao", int.Parse(hospitalID), int.Parse(branchID), int.Parse(roleID), "09:00,17:00", true }, staff.Skip(1));
            // The StaffID read back must link to exactly one qualification row, holding the first
            // degree, its college and the passing year as text.
            Assert.Equal(new object[] { "MBBS", "Grant Medical College", "2018" }, Assert.Single(Browser.Rows("SELECT Degree, CollegeName, Passout FROM StaffQualification WHERE StaffID = @s", ("s", staff[0]))));
            // The posted ddlCity value must end up in the experience's Address column, alongside
            // the year pair stored as ints.
            Assert.Equal(new object[] { 2019, 2023, "Resident", "KEM Hospital", "Bengaluru" }, Assert.Single(Browser.Rows("SELECT YearFrom, YearTo, Role, Orgnization, Address FROM StaffExperiences WHERE StaffID = @s", ("s", staff[0]))));
        }
    }
}
