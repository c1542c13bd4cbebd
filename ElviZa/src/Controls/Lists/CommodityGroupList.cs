/*
 * Binds a grid to every commodity group fetched from the database and tracks whether the user has
 * changed anything. Init loads the collection and must run before Save, which persists it. Inserts
 * and cell edits set the dirty flag and Save clears it. Row deletions are written to the database
 * at once, not deferred to Save.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Controls.Lists
{
	public partial class CommodityGroupList : UserControl
	{
		/// <summary>
		/// Set by row inserts and cell updates; reset only by Save or by a caller through IsDirty.
		/// </summary>
		private bool _bIsDirty;
		private EntityCollection _Groups;

		public CommodityGroupList()
		{
			InitializeComponent();
		}

		public bool IsDirty
		{
			get
			{
				return _bIsDirty;
			}

			set
			{
				_bIsDirty = value;
			}
		}

		/// <summary>
		/// Runs before the grid removes the rows, deleting each row's entity in the database
		/// through its own adapter.
		/// </summary>
		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow oRow in e.Rows)
			{
				CommodityGroupEntity oGroup = (CommodityGroupEntity) oRow.ListObject;
				using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.DeleteEntity(oGroup);
			}
		}

		private void ug_AfterRowInsert(object sender, RowEventArgs e)
		{
			_bIsDirty = true;
		}

		private void ug_AfterCellUpdate(object sender, CellEventArgs e)
		{
			_bIsDirty = true;
		}

		private void ug_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				ug.DeleteSelectedRows();
			}
		}

		public void Init()
		{
			// A fresh collection replaces any earlier one, so a repeated Init discards unsaved
			// grid changes.
			_Groups = new EntityCollection(new CommodityGroupEntityFactory());
			using (DataAccessAdapter adapter = new DataAccessAdapter()) adapter.FetchEntityCollection(_Groups, null);
			bs.DataSource = _Groups;
		}

		public int Save()
		{
			int iRowsAffectedTotal = 0;
			int iRowsAffected = 0;
			// The count comes from the one SaveEntityCollection call.
			using (DataAccessAdapter adapter = new DataAccessAdapter()) iRowsAffected = adapter.SaveEntityCollection(_Groups); iRowsAffectedTotal += iRowsAffected;
			// Entities marked as deleted are dropped from the collection, and the binding reset
			// lets the grid redraw from what is left.
			_Groups.RemoveDeletedEntitiesFromCollection();
			bs.ResetBindings(false);
			_bIsDirty = false;
			return iRowsAffectedTotal;
		}

		public void AddNew()
		{
			// Appends an empty row, then puts it into edit mode for typing.
			ug.PerformAction(UltraGridAction.AppendRow);
			ug.PerformAction(UltraGridAction.EnterEditMode);
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["Title"].Format = "{0}";
		}
	}
}
