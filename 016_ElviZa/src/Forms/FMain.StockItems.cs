// The members the stock item list (Forms/MDI/FMdiStockItems) calls on its main window, written from
// that caller: the group type each list last showed, the texts of its controls in the user's
// language, the owner of its dialogs, opening the stock list on an item, cloning a stock item.
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms;
using ElviZa.Forms.MDI;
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
