namespace RadControlsWebApplication20
{
    public partial class insert_usage_form
    {
        protected global::System.Web.UI.WebControls.Literal ltlUser;

        protected global::Telerik.Web.UI.RadDatePicker rdpStart;

        protected global::Telerik.Web.UI.RadTextBox rtbDetails;

        protected global::System.Web.UI.WebControls.LinkButton lbSave;

        protected global::System.Web.UI.WebControls.LinkButton lbCancel;

        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    }
}
