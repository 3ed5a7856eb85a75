using System;
using System.Web.UI;

public partial class Default : System.Web.UI.Page
{
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        //Bind the ItemCommand and InsertCommand event
        RadGrid1.ItemCommand += new Telerik.Web.UI.GridCommandEventHandler(RadGrid1_ItemCommand);
        RadGrid1.InsertCommand += new Telerik.Web.UI.GridCommandEventHandler(RadGrid1_InsertCommand);
    }

    /// <summary>
    /// Assumes the grid sits inside a nested view whose parent item carries a CustomerID data key;
    /// otherwise the cast throws.
    /// </summary>
    private void RadGrid1_InsertCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {
        //Determine if the e.Item is a GridEditFormInsertItem object
        if (e.Item is Telerik.Web.UI.GridEditFormInsertItem)
        {
            //Get the parent id via the grid item data keys.
            string parentId = ((Telerik.Web.UI.GridNestedViewItem)e.Item.OwnerTableView.NamingContainer).ParentItem.GetDataKeyValue("CustomerID").ToString();

            RadAjaxManager1.Alert(string.Format("Parent ID is: {0}", parentId));
         }
    }

    /// <summary>
    /// Only "book" is handled here, and cancelling stops the grid's own handling of the command.
    /// The edit form is switched to the user control before InsertItem so the insert form opens as
    /// that control.
    /// </summary>
    private void RadGrid1_ItemCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
    {
        //Verify that the CommandName is "book".
        if (e.CommandName == "book")
        {
            //Cancel the event because you are handling it.
            e.Canceled = true;

            //Set the edit form type to user control
            e.Item.OwnerTableView.EditFormSettings.EditFormType = Telerik.Web.UI.GridEditFormType.WebUserControl;

            //Set the UserControlName
            e.Item.OwnerTableView.EditFormSettings.UserControlName = "/insert_usage_form.ascx";

            //Perform the insert action
            e.Item.OwnerTableView.InsertItem();
         }
    }
}
