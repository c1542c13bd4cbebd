// The members the stock item list (Forms/MDI/FMdiStockItems) calls on its main window:
// the group type each list last showed, the texts of its controls in the user's
// language, the owner of its dialogs, opening the stock list on an item, cloning a stock item;
// and the stock item editor that Controls/Items/StockItemSelector opens.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.Controls.Items;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms;
using ElviZa.Forms.MDI;
using ElviZa.Forms.NonMDI.StockItem;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa
{
	public partial class FMain
	{
		private static readonly Dictionary<FormClass, GroupTypeCode> _LastGroupTypes = new Dictionary<FormClass, GroupTypeCode>();

		/// <summary>The group type the list of x_FormClass showed last (NotSpecified before any).</summary>
		public static GroupTypeCode GetLastGroupType(FormClass x_FormClass)
		{
			GroupTypeCode groupType;
			lock (_LastGroupTypes)
				return _LastGroupTypes.TryGetValue(x_FormClass, out groupType) ? groupType : GroupTypeCode.NotSpecified;
		}

		public static void SetLastGroupType(FormClass x_FormClass, GroupTypeCode x_GroupType)
		{
			lock (_LastGroupTypes)
				_LastGroupTypes[x_FormClass] = x_GroupType;
		}

		/// <summary>The window the lists' dialogs are owned by: the main window.</summary>
		public Form BaseDialogPointer
		{
			get { return this; }
		}

		/// <summary>Puts the texts of the control and of its children into the user's language.</summary>
		public void TranslateControl(Control x_Control)
		{
			x_Control.ApplyLocalization();
		}

		/// <summary>
		/// Shows the stock list (the open one, else a new one as this window's MDI child) with the
		/// stock item x_ItemDBID selected.
		/// </summary>
		public FMdiStockItems OpenMdiFormOrShowIt(FormClass x_FormClass, string x_Title, int x_ItemDBID, object x_Filter, object x_Options, TranslateType x_TranslateType, NavLinkAppearance x_NavLinkAppearance)
		{
			FMdiStockItems form = null;
			foreach (Form child in this.MdiChildren)
				if (child is FMdiStockItems)
					form = (FMdiStockItems)child;
			if (form == null)
			{
				form = new FMdiStockItems();
				if (this.IsMdiContainer)
					form.MdiParent = this;
			}
			form.Show();
			form.RefreshContent(SelectAction.SelectItemDBID, x_ItemDBID, Refresh_Flags.ReloadData | Refresh_Flags.UpdateView);
			form.Activate();
			return form;
		}

		/// <summary>
		/// Opens the stock item (a new one when none is given or it is unsaved) in the stock item
		/// dialog and returns it as stored once the dialog is closed; null when none was stored.
		/// </summary>
		public StockItemEntity EditStockItemWithMdiForm(StockItemEntity x_StockItem)
		{
			int stockItemDBID;
			using (FStockItemDetails dialog = new FStockItemDetails())
			{
				StockItemDetails details = dialog.Controls.OfType<StockItemDetails>().First();
				details.StockItemDBID = x_StockItem == null || x_StockItem.IsNew ? 0 : x_StockItem.ID;
				dialog.ShowDialog(this);
				stockItemDBID = details.StockItemDBID;
			}
			if (stockItemDBID == 0)
				return null;
			StockItemEntity stockItem = new StockItemEntity(stockItemDBID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				return adapter.FetchEntity(stockItem) ? stockItem : null;
		}

		/// <summary>Stores a copy of the stock item (all but its key) and returns the copy's ID (0 when there is none to copy).</summary>
		public int CreateNewStockItemTemplate_FromOtherTemplate(int x_StockItemDBID, bool x_OpenItemForEditing)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				StockItemEntity source = new StockItemEntity(x_StockItemDBID);
				if (!adapter.FetchEntity(source))
					return 0;
				StockItemEntity clone = new StockItemEntity();
				foreach (IEntityField2 field in source.Fields)
					if (!field.IsPrimaryKey && field.CurrentValue != null)
						clone.SetNewFieldValue(field.Name, field.CurrentValue);
				adapter.SaveEntity(clone, true);
				return clone.ID;
			}
		}
	}
}
