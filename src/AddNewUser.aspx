<%@ Page Title="Add New User" Language="C#" MasterPageFile="~/HMSAdmin.Master" AutoEventWireup="true" CodeBehind="AddNewUser.aspx.cs" Inherits="HMS.WebUI.AddNewUser" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add New User</h2>
    <table>
        <tr>
            <td>User Name</td>
            <td>
                <asp:TextBox ID="txtName" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldRole" runat="server" ControlToValidate="txtName" ErrorMessage="Enter the user name" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Password</td>
            <td>
                <asp:TextBox ID="txtPassword" runat="server" TextMode="Password"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldPassword" runat="server" ControlToValidate="txtPassword" ErrorMessage="Enter the password" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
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
            <td>Staff</td>
            <td>
                <asp:DropDownList ID="ddlStaff" runat="server"></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldStaff" runat="server" ControlToValidate="ddlStaff" InitialValue="---Select---" ErrorMessage="Select a staff member" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Active</td>
            <td><asp:CheckBox ID="chkActive" runat="server" /></td>
        </tr>
        <tr>
            <td></td>
            <td><asp:Button ID="btnAddNewUser" runat="server" Text="Add New User" /></td>
        </tr>
    </table>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ForeColor="Red" />
</asp:Content>
