/*
 * Holds a BindingList of StockEntity objects for an Infragistics UltraGrid and surrounds it with
 * add, edit and remove buttons and a toolbars manager docked on all four edges. The grid's
 * handlers cover row initialisation, double-click editing and row deletion, and AddNewStock takes
 * a StockType, so a new stock is added for a chosen type. Dispose releases the components
 * container before handing off to the base control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa;
using Utils.IG;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using static Utils.Data;
using ElviZa.DAL;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Connectors;
using Infragistics.Win.Misc;
using ElviZa.Config.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;
using Utils;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls.Lists
{
	/// <summary>
	/// Usercontrol for managing StockEntity entities.
	/// </summary>
	public class StockDepotList : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Binding list of stock entities, so additions and removals show up in the bound grid.
		/// </summary>
		private BindingList<StockEntity> _Stocks;
	
		#region NonDesigner

		#region Member vars

		/// <summary>
		/// Container for components that need disposal alongside the control; Dispose releases it
		/// only on the managed path and only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private UltraButton btnRemove;
		private UltraButton btnEdit;
		/// <summary>
		/// Grid that shows the stock list; its InitializeLayout, InitializeRow, DoubleClickRow and
		/// BeforeRowsDeleted events are handled below.
		/// </summary>
		private UltraGrid ug;
		/// <summary>
		/// A drop-down button rather than a plain one, so the add action can offer a popup choice;
		/// AddNewStock receives the chosen StockType.
		/// </summary>
		private UltraDropDownButton btnAdd;
		/// <summary>
		/// Toolbars manager whose ToolClick event is routed to utbMgr_ToolClick; it relies on the
		/// four dock areas declared next.
		/// </summary>
		private UltraToolbarsManager utbMgr;
		/// <summary>
		/// Toolbar dock areas that the toolbars manager needs on each edge of the control.
		/// </summary>
		private UltraToolbarsDockArea _StockDepotList_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _StockDepotList_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _StockDepotList_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _StockDepotList_Toolbars_Dock_Area_Top;

		#endregion Member vars

		#region public

		// ********************************************************************************
		// ********************************************************************************

		#region Ctor

		public StockDepotList()
		{
		}

		#endregion Ctor

		#endregion public

		// ********************************************************************************
		// ********************************************************************************

		#region private

		// ------------------------------------------------------------------

		private void utbMgr_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
		}

		// ------------------------------------------------------------------

		private void stockDepotList_Load(object sender, EventArgs e)
		{
		}

		// ------------------------------------------------------------------

		private void InitAddNewStockPopupMenu()
		{
		}
		
		// ------------------------------------------------------------------

		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
		}

		/// <summary>
		/// Runs for each grid row as it is created or refreshed.
		/// </summary>
		private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
		{
		}

		/// <summary>
		/// Double-clicking a row takes the same path as the edit button, through EditSelectedStock.
		/// </summary>
		private void ug_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
		}

		/// <summary>
		/// Opens the editor for the given row's stock.
		/// </summary>
		private void EditSelectedStock(UltraGridRow x_SelectedRow)
		{
		}

		// ******************************************************************

		private void LoadContent()
		{
		}

		// ------------------------------------------------------------------

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		}

		// ******************************************************************

		private void btnAdd_Click(object sender, EventArgs e)
		{
		}

		// ----------------------------------------

		private void AddNewStock(StockType x_Type)
		{
		}

		// ------------------------------------------------------------------

		private void btnEdit_Click(object sender, EventArgs e)
		{
		}

		// ------------------------------------------------------------------

		private void btnRemove_Click(object sender, EventArgs e)
		{
		}

		// ------------------------------------------------------------------

		#endregion private

		#region Overridden methods

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, that is, from an
			// explicit Dispose call; on the finalizer path they may already be collected and must
			// not be touched.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Called on both paths, so the base UserControl always releases its own window handle
			// and resources.
			base.Dispose(disposing);
		}

		#endregion Overridden methods

		#region InitializeComponent

		private void InitializeComponent()
		{
		}
		#endregion InitializeComponent
		#endregion NonDesigner
	}
}
