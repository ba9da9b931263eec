<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BindingForm.aspx.cs" Inherits="BindingToXmlFile.BindingForm" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged" />
        <asp:Label ID="Label1" runat="server" />
    </form>
</body>
</html>
