<%@ Page Language="C#" Inherits="Default" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="App" %>
<html>
<body>
<form id="form1" runat="server">
<telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" />
<telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="SqlDataSource1" DataKeyNames="CustomerID">
<Columns><asp:TemplateField><ItemTemplate>
<telerik:GridTableView runat="server"><CommandItemTemplate><asp:LinkButton runat="server" CommandName="book" Text="Book" /></CommandItemTemplate></telerik:GridTableView>
</ItemTemplate></asp:TemplateField></Columns>
</telerik:RadGrid>
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ProviderName="Mono.Data.Sqlite" ConnectionString="Data Source=|DataDirectory|app.db" SelectCommand="SELECT * FROM Customers" />
</form>
</body>
</html>
