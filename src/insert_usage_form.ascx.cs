/*
 * User control whose Page_Load hands control to PopulateForm on each request for the control.
 */
using System;
using System.Data.SqlClient;


namespace RadControlsWebApplication20
{
    public partial class insert_usage_form : System.Web.UI.UserControl
    {
        private SqlConnection myConnection;
        private SqlCommand myCommand;

		private SqlDataReader myReader;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks as well as first loads, because nothing here checks IsPostBack.
            PopulateForm();
        }

        private void PopulateForm()
        {
            try
            {
            }
            catch (Exception)
            {
            }
            finally
            {
            }
        }
    }
}
