<%@ Page Title="Add New Role" Language="C#" MasterPageFile="~/HMSAdmin.Master" AutoEventWireup="true" CodeBehind="AddNewRole.aspx.cs" Inherits="HMS.WebUI.AddNewRole" %>

<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add New Role</h2>
    <table>
        <tr>
            <td>Role Name</td>
            <td>
                <asp:TextBox ID="txtRole" runat="server"></asp:TextBox>
                <asp:RequiredFieldValidator ID="RequiredFieldName" runat="server" ControlToValidate="txtRole" ErrorMessage="Enter the role name" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Branch</td>
            <td>
                <asp:DropDownList ID="ddlBranch" runat="server"></asp:DropDownList>
                <asp:RequiredFieldValidator ID="RequiredFieldRole" runat="server" ControlToValidate="ddlBranch" InitialValue="---Select---" ErrorMessage="Select a branch" Text="*" ForeColor="Red"></asp:RequiredFieldValidator>
            </td>
        </tr>
        <tr>
            <td>Active</td>
            <td><asp:CheckBox ID="chkActive" runat="server" /></td>
        </tr>
        <tr>
            <td></td>
            <td><asp:Button ID="btnAddNewRole" runat="server" Text="Add New Role" OnClick="btnAddNewRole_Click" /></td>
        </tr>
    </table>
    <asp:Label ID="lblmsg" runat="server"></asp:Label>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" ForeColor="Red" />
</asp:Content>
