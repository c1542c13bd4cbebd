using System.Collections;
using System.Windows.Forms;
using ElviZa.BLL.Misc;
using ElviZa.Controls.Utilities;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms
{
	/// <summary>
	/// Members the older list base form calls: the selected rows' IDs, the grid's row filters, the list type (saved per
	/// form in me, in memory), loading, the status (the pager) and the search dialog's fields.
	/// </summary>
	public partial class FBaseMdiList2
	{
		/// <summary>The list type saved for a form (0 unset, else FMdiMain.Key_ListType*).</summary>
		public class MdiListEntry
		{
			public int ListType { get; set; }
		}

		/// <summary>The saved settings of this list; null when none are saved.</summary>
		protected MdiListEntry me;

		protected ArrayList _SelectedIDs = new ArrayList();

		protected RowFilterHelper _RowFilterHelper = new RowFilterHelper();

		private Panel _tipPanel = new Panel();

		/// <summary>The list type shown (FMdiMain.Key_ListType*).</summary>
		public int ListType
		{
			get { return _ListType; }
		}

		/// <summary>The IDs of the selected rows (the active one when none is selected): an entity's primary key, else the row object.</summary>
		protected ArrayList GetSelectedIDs()
		{
			ArrayList ids = new ArrayList();
			ArrayList rows = new ArrayList();
			foreach (UltraGridRow row in ugLeft.Selected.Rows)
				rows.Add(row);
			if (rows.Count == 0 && ugLeft.ActiveRow != null)
				rows.Add(ugLeft.ActiveRow);
			foreach (UltraGridRow row in rows)
			{
				IEntity2 entity = row.ListObject as IEntity2;
				ids.Add(entity != null && entity.PrimaryKeyFields.Count > 0 ? entity.PrimaryKeyFields[0].CurrentValue : row.ListObject);
			}
			return ids;
		}

		/// <summary>Loads the list with the current search fields.</summary>
		protected virtual void LoadData()
		{
			RefreshContent();
		}

		/// <summary>Shows the grid's row count on the pager when the list pages.</summary>
		protected void Status()
		{
			if (_PageSize > 0)
				UpdatePager(ugLeft.Rows.Count);
		}

		/// <summary>A browse-handling list forgets the objects opened from it.</summary>
		private void Load_BrowseHandler_ClearCurrentObjects()
		{
			if (this is IBrowseHandler)
				((IBrowseHandler)this).GetHandler().ClearCurrentObjects();
		}

		/// <summary>The search dialog's fields are this list's search fields.</summary>
		protected virtual void fillSearchFields(object sender, FillFieldsArg args)
		{
			if (_SearchFields != null)
				args.Fields.AddRange(_SearchFields);
		}
	}
}
