<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AnaSayfa.aspx.cs" Inherits="TEST.AnaSayfa" %>
<%@ Register Assembly="TEST" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <dx:ASPxTextBox ID="ASPxTextBox1" runat="server" />
        <dx:ASPxTextBox ID="ASPxTextBox2" runat="server" />
        <dx:ASPxTextBox ID="ASPxTextBox3" runat="server" />
        <dx:ASPxTextBox ID="ASPxTextBox4" runat="server" />
    </form>
</body>
</html>
