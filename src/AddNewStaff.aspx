<%@ Page Title="Add New Staff" Language="C#" MasterPageFile="~/HMSAdmin.Master" AutoEventWireup="true" CodeBehind="AddNewStaff.aspx.cs" Inherits="HMS.WebUI.AddNewStaff" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add New Staff</h2>
    <table>
        <tr>
            <td>Name</td>
            <td>
                <asp:TextBox ID="txtName" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldName" runat="server" ControlToValidate="txtName" ErrorMessage="Enter the name" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Mobile</td>
            <td>
                <asp:TextBox ID="txtMobile" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldMobile" runat="server" ControlToValidate="txtMobile" ErrorMessage="Enter the mobile number" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Email</td>
            <td>
                <asp:TextBox ID="txtEmail" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldEmail" runat="server" ControlToValidate="txtEmail" ErrorMessage="Enter the email" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
                <asp:RegularExpressionValidator ID="RegularExpressionEmail" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid email" Text="*" ForeColor="Red"></asp:RegularExpressionValidator>
            </td>
        </tr>
        <tr>
            <td>Address</td>
            <td>
                <asp:TextBox ID="txtAddress" runat="server" TextMode="MultiLine"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldAddress" runat="server" ControlToValidate="txtAddress" ErrorMessage="Enter the address" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Hospital</td>
            <td>
                <asp:DropDownList ID="ddlHospital" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlHospital_SelectedIndexChanged"></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldHospital" runat="server" ControlToValidate="ddlHospital" InitialValue="---Select---" ErrorMessage="Select a hospital" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Branch</td>
            <td>
                <asp:DropDownList ID="ddlBranch" runat="server"></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldBranch" runat="server" ControlToValidate="ddlBranch" InitialValue="---Select---" ErrorMessage="Select a branch" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Image</td>
            <td><asp:FileUpload ID="uploadImage" runat="server" /></td>
        </tr>
        <tr>
            <td>Role</td>
            <td>
                <asp:DropDownList ID="ddlRole" runat="server"></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldRole" runat="server" ControlToValidate="ddlRole" InitialValue="---Select---" ErrorMessage="Select a role" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Active</td>
            <td><asp:CheckBox ID="chkActive" runat="server" /></td>
        </tr>
        <tr>
            <td>Registration Number</td>
            <td>
                <asp:TextBox ID="txtRegistrationNumber" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldRegistration" runat="server" ControlToValidate="txtRegistrationNumber" ErrorMessage="Enter the registration number" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Time</td>
            <td>
                From <asp:TextBox ID="txtTimeFrom" runat="server"></asp:TextBox>
                To <asp:TextBox ID="txtTimeTO" runat="server"></asp:TextBox>
            </td>
        </tr>
    </table>
    <h3>Qualification</h3>
    <table>
        <tr>
            <th>Degree</th>
            <th>College</th>
            <th>Passing Year</th>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtDegree1" runat="server"></asp:TextBox></td>
            <td><asp:TextBox ID="txtCollege1" runat="server"></asp:TextBox></td>
            <td>
                <asp:DropDownList ID="ddlPassingYear" runat="server">
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:TextBox ID="txtDegree2" runat="server"></asp:TextBox></td>
            <td><asp:TextBox ID="txtCollege2" runat="server"></asp:TextBox></td>
            <td>
                <asp:DropDownList ID="ddlPassingYear2" runat="server">
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
    </table>
    <h3>Experience</h3>
    <table>
        <tr>
            <th>Year From</th>
            <th>Year To</th>
            <th>Role</th>
            <th>Organization</th>
            <th>City</th>
        </tr>
        <tr>
            <td>
                <asp:DropDownList ID="ddlYearFrom" runat="server">
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td>
                <asp:DropDownList ID="ddlYearTo" runat="server">
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td><asp:TextBox ID="txtRole" runat="server"></asp:TextBox></td>
            <td><asp:TextBox ID="txtOrganization" runat="server"></asp:TextBox></td>
            <td>
                <asp:DropDownList ID="ddlCity" runat="server">
                    <asp:ListItem>Mumbai</asp:ListItem>
                    <asp:ListItem>Bengaluru</asp:ListItem>
                    <asp:ListItem>New Delhi</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>
                <asp:DropDownList ID="ddlYearFrom2" runat="server">
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td>
                <asp:DropDownList ID="ddlYearTo2" runat="server">
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td><asp:TextBox ID="txtRole2" runat="server"></asp:TextBox></td>
            <td><asp:TextBox ID="txtOrganization2" runat="server"></asp:TextBox></td>
            <td>
                <asp:DropDownList ID="ddlCity2" runat="server">
                    <asp:ListItem>Mumbai</asp:ListItem>
                    <asp:ListItem>Bengaluru</asp:ListItem>
                    <asp:ListItem>New Delhi</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
    </table>
    <asp:Button ID="btnAddNewStaff" runat="server" Text="Add New Staff" OnClick="btnAddNewStaff_Click" />
    <asp:Label ID="lblmsg" runat="server"></asp:Label>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ForeColor="Red" />
</asp:Content>
