/*
 * Hosts a read-only, filterable stock-item grid with a link bar docked beneath it. Clicking the
 * link calls ShowAllItems; filtering, a filter change and leaving a row each call
 * _UpdateStatusLbl, and activating a row calls UpdateSelection. The title and SKU filter setters
 * only store their strings, and the control passes itself to DB.UnsubscribeFromEvents when its
 * window handle is destroyed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL;
using System.Drawing.Imaging;
namespace ElviZa.Controls.Items
{
	public class StockItemList : ControlBase
	{
		private bool _LoadOnDemand;
		/// <summary>
		/// Both filters start as empty strings rather than null.
		/// </summary>
		private string _TitleFilter = string.Empty;
		private string _SkuFilter = string.Empty;

		private Timer _Timer;
		private bool _IsTimerRunning;
		private string _UsedTitleFilterInView;
		private string _UsedSkuFilterInView;

		private int _ItemCount;
		private DataTable _Items;
		private bool hlReadFlag;
		private IContainer components;

		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkToManyItems;
		private renneLin.AxUtils.AyaToolTip ToolTip;

		public StockItemList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs once the window handle is destroyed, so the unsubscribe happens when the control
		/// leaves the screen for good.
		/// </summary>
		private void StockItemList_HandleDestroyed(object sender, EventArgs e)
		{
			DB.UnsubscribeFromEvents(this);
		}

		private void lnkToManyItems_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			ShowAllItems();
		}
      
		private void ug_FilterRow(object sender, FilterRowEventArgs e)
		{
			_UpdateStatusLbl();
		}

		private void ug_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			_UpdateStatusLbl();
		}

		private void ug_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			_UpdateStatusLbl();
		}

		private void ug_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
		}

		/// <summary>
		/// Row activation goes to UpdateSelection.
		/// </summary>
		private void ug_AfterRowActivate(object sender, EventArgs e)
		{
			UpdateSelection();
		}

		private void UpdateSelection()
		{         
		}

		/// <summary>
		/// The list holds no status label of its own: nothing to refresh.
		/// </summary>
		private void _UpdateStatusLbl()
		{
		}

		private void ug_Error(object sender, ErrorEventArgs e)
		{
		}

		public void Init(bool x_LoadOnDemand)
		{
		}


		/// <summary>
		/// Read-only; returns the stored flag, false unless set.
		/// </summary>
		public bool LoadOnDemand
		{
			get
			{
				return _LoadOnDemand;
			}
		}

		/// <summary>
		/// Hands out the inner grid so the host can work on it directly.
		/// </summary>
		public UltraGrid Grid
		{
			get
			{
				return ug;
			}
		}
    
		public int SelectedDBID
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		private void _Timer_Tick(object sender, EventArgs e)
		{
		}
		

		/// <summary>
		/// Write-only; stores the value as given, so null replaces the empty default.
		/// </summary>
		public string TitleFilter
		{
			set
			{
				_TitleFilter = value;
			}
		}

		/// <summary>
		/// Write-only; the value goes into the SKU filter field.
		/// </summary>
		public string RefCodeFilter
		{
			set
			{
				_SkuFilter = value;
			}
		}

		/// <summary>
		/// Hidden from designer serialization and from the property grid.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int MaxSearchResultItems
		{
			get
			{
				return 0;
			}
			set
			{
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool ExcludeVariationParents
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		private void LoadStockItemsAsync(string x_TitleFilter, string x_SkuFilter, bool x_AllowNoFilter, bool x_ForceLoadAll)
		{
		}

		private DataTable LoadStockItems(string x_TitleFilter, string x_SkuFilter, bool x_ForceLoadAllSearchResults)
		{
			return null;
		}

		private DataTable LoadDataTableOptimized(int x_MaxResults, string x_SkuFilter, string x_TitleFilter)
		{
			return null;
		}
    

		private void UpdateGridFilter()
		{
		}

		public void ShowAllItems()
		{
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
		 
		}


		private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
		{
		}

		private ElviZa.DAL.HelperClasses.ResultsetFields CreateLoadResultsetFields()
		{
			return null;
		}


		private DataTable CreateEmptyDataTable()
		{
			return null;
		}

		/// <summary>
		/// Disposes the component container, which also owns the tooltip, before the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip = new renneLin.AxUtils.AyaToolTip(this.components);
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lnkToManyItems = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			this.SuspendLayout();
			// 
			// ToolTip
			// 
			this.ToolTip.owner = this;
			this.ToolTip.Translate = null;
			// 
			// ug
			// 
			this.ug.DisplayLayout.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
			this.ug.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ug.DisplayLayout.MaxColScrollRegions = 1;
			this.ug.DisplayLayout.MaxRowScrollRegions = 1;
			this.ug.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.ug.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ug.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Default;
			this.ug.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.ug.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.ug.DisplayLayout.ReadOnly = true;
			this.ug.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ug.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ug.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Location = new System.Drawing.Point(0, 0);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(248, 132);
			this.ug.TabIndex = 1;
			this.ug.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.ug_Error);
			this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
			this.ug.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ug_AfterSelectChange);
			this.ug.AfterRowActivate += new System.EventHandler(this.ug_AfterRowActivate);
			this.ug.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ug_BeforeRowDeactivate);
			this.ug.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ug_AfterRowFilterChanged);
			this.ug.FilterRow += new Infragistics.Win.UltraWinGrid.FilterRowEventHandler(this.ug_FilterRow);
			// 
			// lnkToManyItems
			// 
			this.lnkToManyItems.BackColor = System.Drawing.SystemColors.Control;
			this.lnkToManyItems.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lnkToManyItems.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lnkToManyItems.Location = new System.Drawing.Point(0, 132);
			this.lnkToManyItems.Name = "lnkToManyItems";
			this.lnkToManyItems.Size = new System.Drawing.Size(248, 16);
			this.lnkToManyItems.TabIndex = 2;
			this.lnkToManyItems.Text = "to much items - click here to show all";
			this.lnkToManyItems.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkToManyItems_LinkClicked);
			// 
			// StockItemList
			// 
			this.Controls.Add(this.ug);
			this.Controls.Add(this.lnkToManyItems);
			this.Name = "StockItemList";
			this.Size = new System.Drawing.Size(248, 148);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
