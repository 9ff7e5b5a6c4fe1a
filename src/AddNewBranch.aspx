<%@ Page Title="Add New Branch" Language="C#" MasterPageFile="~/HMSAdmin.Master" AutoEventWireup="true" CodeBehind="AddNewBranch.aspx.cs" Inherits="HMS.WebUI.AddNewBranch" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add New Branch</h2>
    <asp:Label ID="lblMmsg" runat="server"></asp:Label>
    <table>
        <tr>
            <td><asp:Label ID="Label1" runat="server" Text="Registration ID"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtBranchRegistration" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="reqBranchId" runat="server" ControlToValidate="txtBranchRegistration" ErrorMessage="Enter the registration ID" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label2" runat="server" Text="Branch Name"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtBranchName" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredBranchNmae" runat="server" ControlToValidate="txtBranchName" ErrorMessage="Enter the branch name" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label3" runat="server" Text="Mobile Number"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtMobileNo" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="reqmobileNo" runat="server" ControlToValidate="txtMobileNo" ErrorMessage="Enter the mobile number" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label4" runat="server" Text="Phone Number"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtPhonNumber" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="reqPhonNo" runat="server" ControlToValidate="txtPhonNumber" ErrorMessage="Enter the phone number" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label5" runat="server" Text="Email"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtEmail" runat="server"></asp:TextBox>
                <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtEmail" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Enter a valid email" Text="*" ForeColor="Red"></asp:RegularExpressionValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label6" runat="server" Text="Fax Number"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtFaxNumber" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="reqfax" runat="server" ControlToValidate="txtFaxNumber" ErrorMessage="Enter the fax number" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label7" runat="server" Text="Image"></asp:Label></td>
            <td><asp:FileUpload ID="fileImage" runat="server" /></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label8" runat="server" Text="Established"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtEstablished" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="reqEstablished" runat="server" ControlToValidate="txtEstablished" ErrorMessage="Enter the year established" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
                <asp:CompareValidator ID="cmpEstablished" runat="server" ControlToValidate="txtEstablished" Operator="DataTypeCheck" Type="Integer" ErrorMessage="Enter the year established as a number" Text="*" ForeColor="Red"></asp:CompareValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label9" runat="server" Text="Country"></asp:Label></td>
            <td>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="ddlCountry" InitialValue="---Select---" ErrorMessage="Select a country" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
                <asp:DropDownList ID="ddlCountry" runat="server">
                    <asp:ListItem>---Select---</asp:ListItem>
                    <asp:ListItem>India</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label10" runat="server" Text="State"></asp:Label></td>
            <td>
                <asp:RequiredFieldValidator ID="reqdllState" runat="server" ControlToValidate="ddlState" InitialValue="---Select---" ErrorMessage="Select a state" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
                <asp:DropDownList ID="ddlState" runat="server">
                    <asp:ListItem>---Select---</asp:ListItem>
                    <asp:ListItem>Maharashtra</asp:ListItem>
                    <asp:ListItem>Karnataka</asp:ListItem>
                    <asp:ListItem>Delhi</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label11" runat="server" Text="City"></asp:Label></td>
            <td>
                <asp:RequiredFieldValidator ID="reqdllCiyt" runat="server" ControlToValidate="ddlCity" InitialValue="---Select---" ErrorMessage="Select a city" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
                <asp:DropDownList ID="ddlCity" runat="server">
                    <asp:ListItem>---Select---</asp:ListItem>
                    <asp:ListItem>Mumbai</asp:ListItem>
                    <asp:ListItem>Bengaluru</asp:ListItem>
                    <asp:ListItem>New Delhi</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label15" runat="server" Text="Hospital"></asp:Label></td>
            <td>
                <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="ddlHospital" InitialValue="---Select---" ErrorMessage="Select a hospital" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
                <asp:DropDownList ID="ddlHospital" runat="server"></asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label13" runat="server" Text="Address"></asp:Label></td>
            <td>
                <asp:TextBox ID="txtAddress" runat="server" TextMode="MultiLine"></asp:TextBox>
                <asp:RequiredFieldValidator ID="reqAddress" runat="server" ControlToValidate="txtAddress" ErrorMessage="Enter the address" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td><asp:Label ID="Label12" runat="server" Text="Website"></asp:Label></td>
            <td><asp:TextBox ID="txtWebsite" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label14" runat="server" Text="Active"></asp:Label></td>
            <td><asp:CheckBox ID="chkActive" runat="server" /></td>
        </tr>
        <tr>
            <td></td>
            <td><asp:Button ID="btnAddNewBranch" runat="server" Text="Add New Branch" OnClick="btnAddNewBranch_Click" /></td>
        </tr>
    </table>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ForeColor="Red" />
</asp:Content>
