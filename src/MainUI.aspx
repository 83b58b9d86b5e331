<%@ Page Language="C#" CodeBehind="MainUI.aspx.cs" Inherits="PM.MainUI" %>
<form id="form1" runat="server">
</form>
