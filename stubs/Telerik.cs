//Stands in for Telerik UI for ASP.NET AJAX, which no registry here serves.
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Telerik.Web.UI
{
	public class RadStyleSheetManager : Control { }
	/// <summary>
	/// This stub is a plain control that does nothing, unlike Telerik, where it extends the ASP.NET
	/// ScriptManager and registers scripts.
	/// </summary>
	public class RadScriptManager : Control { }
	public class RadTextBox : TextBox { }
	public class RadDatePicker : TextBox { }
	public class RadAjaxManager : Control
	{
		public void Alert(string text) { Page.ClientScript.RegisterStartupScript(GetType(), "alert", "alert(" + HttpUtility.JavaScriptStringEncode(text, true) + ");", true); }
	}
	public enum GridEditFormType { WebUserControl }
	public class GridEditFormSettings
	{
		public GridEditFormType EditFormType;
		public string UserControlName;
	}
	public delegate void GridCommandEventHandler(object source, GridCommandEventArgs e);
	public class GridCommandEventArgs : CommandEventArgs
	{
		public GridItem Item;
		public bool Canceled;
		public GridCommandEventArgs(GridItem item, CommandEventArgs e) : base(e) { Item = item; }
	}
	public class GridItem : TableRow, INamingContainer
	{
		public GridTableView OwnerTableView { get { return Parent as GridTableView; } }
	}
	public class GridEditFormInsertItem : GridItem { }
	public class GridNestedViewItem : GridViewRow
	{
		public GridNestedViewItem(int row, int item, DataControlRowType type, DataControlRowState state) : base(row, item, type, state) { }
		/// <summary>
		/// In this stub, ParentItem returns the item itself, unlike Telerik, where it gives the
		/// data item that owns the nested view.
		/// </summary>
		public GridNestedViewItem ParentItem { get { return this; } }
		public object GetDataKeyValue(string name) { return ((GridView)NamingContainer).DataKeys[RowIndex][name]; }
	}
	[ParseChildren(true)]
	public class GridTableView : Table, INamingContainer
	{
		public ITemplate CommandItemTemplate { get; set; }
		public GridEditFormSettings EditFormSettings = new GridEditFormSettings();
		protected override void OnLoad(EventArgs e) { base.OnLoad(e); Build(); }
		public void InsertItem() { Show(EditFormSettings.UserControlName); }
		public void Show(string control) { ViewState["form"] = control; Build(); }
		void Build()
		{
			Rows.Clear();
			CommandItemTemplate.InstantiateIn(Add(new GridItem { ID = "command" }));
			string control = (string)ViewState["form"];
			if (control != null) Add(new GridEditFormInsertItem { ID = "form" }).Controls.Add(Page.LoadControl(control));
		}
		TableCell Add(GridItem item) { Rows.Add(item); item.Cells.Add(new TableCell()); return item.Cells[0]; }
	}
	public class RadGrid : GridView
	{
		public event GridCommandEventHandler ItemCommand, InsertCommand;
		protected override GridViewRow CreateRow(int row, int item, DataControlRowType type, DataControlRowState state) { return new GridNestedViewItem(row, item, type, state); }
		protected override bool OnBubbleEvent(object source, EventArgs args)
		{
			Control item = (Control)((GridViewCommandEventArgs)args).CommandSource;
			while (!(item is GridItem)) item = item.Parent;
			GridCommandEventArgs e = new GridCommandEventArgs((GridItem)item, (CommandEventArgs)args);
			ItemCommand?.Invoke(this, e);
			if (e.Canceled) return true;
			bool insert = e.CommandName == "PerformInsert" && Page.IsValid;
			if (insert) InsertCommand?.Invoke(this, e);
			if (insert || e.CommandName == "Cancel") e.Item.OwnerTableView.Show(null);
			return true;
		}
	}
}
