<%@ Control Language="C#" Inherits="RadControlsWebApplication20.insert_usage_form" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="App" %>
<asp:Literal ID="ltlUser" runat="server" />
Start <telerik:RadDatePicker ID="rdpStart" runat="server" />
Details <telerik:RadTextBox ID="rtbDetails" runat="server" />
<asp:RequiredFieldValidator runat="server" ControlToValidate="rtbDetails" ErrorMessage="Details are required" />
<asp:LinkButton ID="lbSave" runat="server" CommandName="PerformInsert" Text="Save" />
<asp:LinkButton ID="lbCancel" runat="server" CommandName="Cancel" CausesValidation="false" Text="Cancel" />
<asp:ValidationSummary ID="ValidationSummary1" runat="server" />
