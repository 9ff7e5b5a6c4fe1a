<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="HMS.WebUI.WebForm1" %>

<!DOCTYPE html>
<html>
<head>
    <title>WebForm1</title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
            <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
            <asp:CheckBox ID="CheckBox1" runat="server" AutoPostBack="true" />
        </div>
    </form>
</body>
</html>
