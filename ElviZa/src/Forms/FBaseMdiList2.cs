#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL;
using ElviZa.DAL;
using ElviZa.Config;
using Utils;
using Utils.Sys;
using Infragistics.Win.UltraWinTabControl;
using ElviZa.Controls;
using ElviZa.Controls.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.DAL.DatabaseSpecific;
using System.Collections.Generic;
using ElviZa.BLL.Misc;
using ElviZa.Controls.Dialogs;
using ElviZa.Forms.NonMDI;
using ElviZa.Helpers;
using log4net;

#endregion


namespace ElviZa.Forms
{
	/// <summary>
	/// Basisklasse für alle MDI-Child-Forms, bei denen in einer eingebetteten BusinessList Daten angezeigt werden
	/// </summary>
	public partial class FBaseMdiList2 : FBaseMdi
	{
		#region Members

		// search
		protected List<LLBLGenFilterField> _SearchFields;
		/// <summary>
		/// ClearFilter sets this back to null, and DoShowSearchDialog assigns it only after that
		/// clearing call.
		/// </summary>
		protected RelationPredicateBucket _SearchFilter;

		private bool _bContentLoaded;
		private System.Windows.Forms.Timer _TmrRestoreRatio;

		private IntPtr _FormHandle;

		private bool _InitDone;

		/// <summary>
	    /// Art der Auflistung
	    /// </summary>
	    protected int _ListType;

	    /// <summary>
    	/// Seitennummer für Datagridview-Paging (0-basiert)
	    /// </summary>
	    protected int _CurrentPage;

	    /// <summary>
	    /// Seitengröße für FBaseMdiList
	    /// </summary>
	    protected int _PageSize;
 
		/// <summary>
		/// Spaltensichtbarkeit aktualisieren
		/// </summary>
		protected bool _RefreshColumnVisibility;
		protected static ILog log;

		/// <summary>
		/// Layout-Klasse für Grids
		/// </summary>
		protected UGridLayoutManager _GridLayoutMgr;
	  
		// Datetime-Format, in dem DateTime-Felder im Grid angezeigt werden
		protected string _sFormatDateTimeInGrid;
		// Datetime-Format, in dem DateTime-Felder im Tooltippanel angezeigt werden
		protected string _sFormatDateTimeInTooltip;

	    // Anzahl offener Popupfenster
	    private int _CntOpenPopupMenus = 0;

	    // detailview an/aus
	    private bool _bExpandGridOnDblClick;
	    private bool _bAutoSelectActiveRow;
	    /// <summary>
	    /// When false, activating a row only updates _SelectedIDs; a double click still refreshes
	    /// the details.
	    /// </summary>
	    protected bool _bRefreshDetails;
	    private bool _bShowFilterBox;
	    protected bool _bDetailsVisible;

	    // tooltips
	    protected Hashtable _htTooltips = new Hashtable();
		private Infragistics.Win.UltraWinGrid.PropertyCategories _PropertyCategories;

		// ratio
		private decimal _Ratio = -1;
		protected UltraGridRow _LastActiveRow;

        protected UGridSelectionHelper _GridSelection;

        /// <summary>
        /// Row count handed to the last UpdatePager call, kept even when it is zero.
        /// </summary>
        protected int _LastRowCount;

		protected ThreadHelper _ThreadHelperRefreshContent;

		private System.ComponentModel.IContainer components;
		protected CommonControls.UltraButtonEx btnRemoveFilters;
		protected ElviZa.Controls.AppHelpProvider helpProviderEx1;
		protected CommonControls.UltraButtonEx btnFilter;
		protected CommonControls.UltraTextEditorEx txtFilterText;
		protected Infragistics.Win.UltraWinEditors.UltraComboEditor cbFilterComparisionOperator;
		protected System.Windows.Forms.Panel pnlDetailArea;
		protected System.Windows.Forms.Panel pnlLeft;
		protected Infragistics.Win.UltraWinGrid.UltraGrid ugLeft;
		protected System.Windows.Forms.ImageList iml16;
		protected ElviZa.Controls.Misc.Pager pager1;
		protected ElviZa.Controls.CollapsibleSplitter splitterV;
		protected System.Windows.Forms.Panel pnlRight;
		protected System.Windows.Forms.Panel pnlFilterBox;
		protected System.Windows.Forms.Panel pnlFilterOptions;
		protected Infragistics.Win.UltraWinEditors.UltraComboEditor cbFilterField;
		protected System.Windows.Forms.Label lblFilter;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseMdiList2_Toolbars_Dock_Area_Left;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseMdiList2_Toolbars_Dock_Area_Right;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseMdiList2_Toolbars_Dock_Area_Top;
		protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBaseMdiList2_Toolbars_Dock_Area_Bottom;
		#endregion

		#region Constructor

		/// <summary>
		/// One logger is shared by every derived form and is always named after FBaseMdiList2, not
		/// the concrete subclass.
		/// </summary>
		static FBaseMdiList2()
		{
			log = LogManager.GetLogger(typeof(FBaseMdiList2));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public FBaseMdiList2() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void pager1_PagerItemClicked(object sender, Controls.Misc.PagerItemClickedEventArgs args)
		{
			// The pager counts pages from 1 while _CurrentPage counts from 0, so clicking page 3
			// loads _CurrentPage 2.
			_CurrentPage = args.PageNumber-1;
			RefreshContent();
		}

		/// <summary>
		/// Form-Load
		/// </summary>
		private void FBaseMdiList_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region Event-Handler

		private void pnlDetailArea_ParentChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Fenster initialisieren
		/// </summary>
		private void InitForm()
		{
		}
		#endregion

		#region Frontend-Behandlung


		private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Only the Search tool is handled here; the key comparison is exact and
			// case-sensitive, and every other key falls through.
			if (e.Tool.Key == "Search")
				DoShowSearchDialog();

			return;
		}


		private void ugLeft_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
		}


		private void ugLeft_AfterRowActivate(object sender, EventArgs e)
		{
			// Grid und Detail aktualisieren

			// This is called before the selection changes (not before the current row changes).
			// Gets called after e.g. a search-results are loaded			
			// Get current selection and set selection in the selection
			// gets called e.g.
			// 1. When startup shows rows (auto refresh)
			// 2. When click is performed
			if(SelectedRow!=null)
				_SelectedIDs = GetSelectedIDs();


			if (_bRefreshDetails)
				RefreshDetails();
		}
		
		private void ugLeft_DoubleClick(object sender, EventArgs e)
		{
               // Neuen MDI-Child für Objekt erstellen und Objektdetails anzeigen
			if(SelectedRow!=null)
				_SelectedIDs = GetSelectedIDs();

			// Unlike AfterRowActivate, a double click refreshes the details regardless of
			// _bRefreshDetails.
			RefreshDetails();

			// Only forms that implement IBrowseHandler pass the click on; for others the double
			// click ends after the refresh.
			if(this is IBrowseHandler)
				((IBrowseHandler)this).GetHandler().OnLinkClick(ugLeft);

			return;
		}

		private void btnRemoveFilters_Click(object sender, EventArgs e)
		{
			// Remove filters
			ClearFilter();
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
			// filter applieren

			Cursor oldCursor = this.Cursor;
			try
			{
				this.Cursor=Cursors.WaitCursor;

				// apply filter
				this.ClearFilter(true);

				// This still runs when the user answered No in ClearFilter's prompt, because that
				// method just returns; declining only skips the clearing, not the filtering.
				UpdateRowFilterColumns();

				LoadData();

			
				FormatGrid();

				// update filter view!
				// Wenn durch dblclick, ein neuer child aufgemacht wird fehlt m_ListType 
				if(_ListType==0)
					LoadLayoutIfSelected();

				// The basic layout is loaded before the saved one so the saved settings land on
				// top of it; column sizes are applied only at run time, never in the designer.
				_GridLayoutMgr.LoadBasicLayout();
				_GridLayoutMgr.LoadLayout();
				if(!DesignMode)
					_GridLayoutMgr.ApplyColumnSizes();

				
				// View layout of current Selected in Listbox is loaded into the grid here
				// This also switches to detail view
				LoadLayoutIfSelected();


				// The Remove button is enabled exactly when at least one row filter column
				// remains.
				btnRemoveFilters.Enabled = _RowFilterHelper.RowFilterColumns.Count != 0;

				this.Status();
			}
			catch(Exception ex)
			{
				// Any failure is published and shown as a plain message; the finally block
				// restores the cursor that was in place before the click.
				ExceptionManager.Publish(ex);
				MessageDlg.Show(ex.Message);
			}
			finally
			{
				this.Cursor=oldCursor;
			}
		}

		/// <summary>
		/// Grid->Filter: Multifilter unterstützen, werden über "g" order "f" ausgewählt.
		/// </summary>
		private void ugLeft_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		#endregion

		#region Öffentliche Methoden
		/// <summary>
		/// Handler für Before Grid Datasource changed, muß von abgeleiteten Klassen, die die Spaltenauswahl nur auf bestimmte Spalten beschränken wollen überschrieben werden
		/// </summary>
		protected virtual void BeforeGridDataSourceChanged()
		{
		}

		/// <summary>
		/// Handler für Before Show Gridcontextmenu, kann von abgeleiteten Klassen überschrieben werden
		/// </summary>
		protected virtual void BeforeShowGridContextMenu(PopupMenuTool menu, UIElement x_Element, ref bool x_bCancel)
		{
		}

		/// <summary>
		/// von List auf Details oder von Details auf List umschalten
		/// </summary>
		public void SwitchDetailView()
		{
		}

		/// <summary>
		/// Listenansicht
		/// </summary>
		public void ShowList()
		{
			// ShowList only hides the detail panel and does not reload, whereas ShowDetails and
			// ShowAll both call RefreshContent.
			_ListType = FMdiMain.Key_ListTypeList;
			
			pnlRight.Visible = false;
		}


		/// <summary>
		/// Detailansicht
		/// </summary>
		public void ShowDetails()
		{
			_ListType = FMdiMain.Key_ListTypeDetails;
			
			pnlRight.Visible = true;

			RefreshContent();
		}

		/// <summary>
		/// Beide Ansichten
		/// </summary>
		public void ShowAll()
		{
			_ListType = FMdiMain.Key_ListTypeAll;
			
			pnlRight.Visible = true;

			RefreshContent();
		}

		/// <summary>
		/// Sichtbarkeit der Gruppierungsbox umschalten
		/// </summary>
		private void SwitchGroupByBoxVisibility()
		{
			ugLeft.DisplayLayout.GroupByBox.Hidden = !ugLeft.DisplayLayout.GroupByBox.Hidden;
		}


		/// <summary>
		/// anzeigen in Container-Fenster (MDI oder Control)
		/// </summary>
		public override void ShowInContainer()
		{
			this.WindowState = FormWindowState.Normal;
			LoadLayoutIfSelected();

			// Any list type other than list or details, including an unset 0, falls back to
			// ShowAll.
			if (ListType == FMdiMain.Key_ListTypeList)
				ShowList();
			else if (ListType == FMdiMain.Key_ListTypeDetails)
				ShowDetails();
			else			
				ShowAll();
		}
		#endregion

		#region Funktionen

		/// <summary>
		/// Panel, dessen Hintergrund gesetzt wird, wenn SkinTitleHeader vorhanden ist (Nur virtuell zu überschreiben)
		/// </summary>
		public virtual System.Windows.Forms.Panel ContentPanel
		{
			// The base returns null, so callers must cope with a form that has no content panel.
			get
			{
				return null;
			}
		}


		#endregion

		#region Properties

		/// <summary>
		/// Filterleiste einblenden
		/// </summary>
		public bool ShowFilterBox
		{
			get
			{
				return this.pnlFilterBox.Visible;
			}
			set
			{
				this.pnlFilterBox.Visible=value;
			}
		}

		#endregion

		#region FilterGridHelper

		private void PopulateFieldComparisionOperatorsComboBox()
		{
			// Cleared before adding so repeated calls leave exactly one entry and index 0 below
			// always selects it.
			this.cbFilterComparisionOperator.Items.Clear();

			// something fails with the arrow or may be some key!			
			this.cbFilterComparisionOperator.Items.Add("contains");

			this.cbFilterComparisionOperator.SelectedIndex = 0;

		}

        /// <summary>
        /// Löscht den Filter, ohne daß nachgefragt wird ob dieser gelöscht werden soll
        /// </summary>
        public void ClearFilter()
        {
            ClearFilter(false);
        }
	
		/// <summary>
		/// clears the filter
		/// </summary>
		private void ClearFilter(bool x_bAskIfFiltersPresent)
		{
			// The confirmation is asked only when the caller requests it and row filters exist;
			// answering No leaves grid, filter text and search filter untouched.
			if(x_bAskIfFiltersPresent)
			{
				if(_RowFilterHelper.RowFilterColumns.Count != 0)
				{
					if(MessageDlg.Show(Translate.Key("MsgRemoveFiltersRequest"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
			}
			
			Cursor oldCursor = this.Cursor;
			try
			{
				this.Cursor=Cursors.WaitCursor;

				// The layout is saved before the refresh below rebuilds the grid, and reloaded
				// afterwards by LoadLayoutIfSelected.
				_GridLayoutMgr.SaveLayout();
				this.txtFilterText.Text=null;
				this.cbFilterField.SelectedIndex=0;

				_RowFilterHelper.RowFilterColumns.Clear();
				
				// special shit for browse handler
				if(! _GridLayoutMgr.Loading)
					Load_BrowseHandler_ClearCurrentObjects();

                // Reset before RefreshContent so the reload runs without the previous search
                // restriction.
                _SearchFilter = null;
				RefreshContent();

				LoadLayoutIfSelected();

				btnRemoveFilters.Enabled = _RowFilterHelper.RowFilterColumns.Count != 0;

				this.Status();
			}
			catch(Exception ex)
			{
				ExceptionManager.Publish(ex);
				MessageDlg.Show(ex.Message);
			}
			finally
			{
				this.Cursor=oldCursor;
			}
		}

        #endregion

		/// <summary>
		/// Überschreibbare Methode wird vom Helppovider vor dem Auslesen des ContextKeys aufgerufen
		/// Im FBaseMdiList wird aber der layout-Name verwendet!
		/// </summary>
        internal virtual void InitHelpProvider()
        {
			// Without me the list type falls back to the list view; otherwise it follows
			// me.ListType.
			if(me==null)
				_ListType=FMdiMain.Key_ListTypeList;
			else
				_ListType=me.ListType;

            base.InitHelpProvider();
        }



		#region Liste auffrischen

		private void ExecuteRefreshContent()
		{
			// get datasource
			// Wenn ThreadHelper == null ist, dann wurde der Thread von einem aufgerufenen Dialog neu gesetzt
			// daher nicht aus der private variablen lesen
			ThreadHelper threadHelper = _ThreadHelperRefreshContent;

			// Params must hold at least two entries: the data source at index 0 and the active
			// field filter at index 1.
			object objDataSource = threadHelper.Params[0];
			object objActiveFieldFilter = threadHelper.Params[1];
		}

		/// <summary>
		/// Content wird neu aufgebaut
		/// </summary>
		public virtual void RefreshContent()
		{
		}

		protected virtual void RefreshDetails()
		{
		}

		/// <summary>
		/// Content wird auffrischen
		/// </summary>
		protected void UpdatePager(int x_RowCount)
		{		
			_LastRowCount = x_RowCount;
			
			decimal nAs=x_RowCount;
			int nPageSize=_PageSize;
			// Zero rows give zero pages and exactly one full page gives one; otherwise the count
			// is rounded up, e.g. 45 rows at a page size of 20 give 3 pages. With rows present,
			// _PageSize must be above zero or the decimal division throws DivideByZeroException.
			decimal nPages=nAs==0?0:(nAs==nPageSize?1: Math.Ceiling(nAs/nPageSize));
			this.pager1.TotalCountOfRows= (int) nPages;

			// The pager expects a 1-based start page, hence the +1 on the 0-based _CurrentPage.
			this.pager1.StartPage=_CurrentPage+1;
		}

		#endregion

		#region Helpers


		/// <summary>
		/// creates a sort expression-
		/// </summary>
		/// <param name="x_FieldEnumType">The enum type a sort expression has to be created for</param>
		protected SortExpression CreateSortExpression(Type x_FieldEnumType)
		{
			// Only the sort order of the grid's first band is used.
			return CreateSortExpression(ugLeft.DisplayLayout.Bands[0].SortedColumns, x_FieldEnumType);
		}


		/// <summary>
		/// creates a sort expression-
		/// </summary>
		/// <param name="x_SortedColumns">SortedColumns to generate sort expression for</param>
		/// <param name="x_FieldEnumType">The enum type a sort expression has to be created for</param>
		protected SortExpression CreateSortExpression(SortedColumnsCollection x_SortedColumns, Type x_FieldEnumType)
		{ 		
			SortExpression sort=new SortExpression();
			// Sorted columns are taken in grid order, so the first one becomes the primary sort
			// clause; with no sorted columns an empty expression is returned.
			for(int i=0; i<x_SortedColumns.Count; i++)
			{
				if(x_SortedColumns[i].ToString().Equals(""))
				{
					if(Enum.IsDefined(x_FieldEnumType, "??"))
						sort.Add(new SortClause((IEntityFieldCore)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)Enum.Parse(x_FieldEnumType,"???")), x_SortedColumns[i].SortDirection == SortIndicator.Ascending ? SortOperator.Ascending : SortOperator.Descending));
				}
				else
				{
                    // Columns whose key is not a name in the field enum are skipped silently; the
                    // name match is case-sensitive.
                    if (Enum.IsDefined(x_FieldEnumType, x_SortedColumns[i].Key))
                        sort.Add(new SortClause((IEntityFieldCore)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)Enum.Parse(x_FieldEnumType,x_SortedColumns[i].Key)), x_SortedColumns[i].SortDirection == SortIndicator.Ascending ? SortOperator.Ascending : SortOperator.Descending));
				}
			}
			return sort;
		}	

		

		/// <summary>
		/// Gibt den Index einer Zeile aus alls Zeilen zurück. Die Zeile muß den gesamten Inhalt aufeinanderfolgender Zeilen enthalten.
		/// </summary>
		public int LinesGetLineIndex(string[] x_Lines, string x_Line)
		{
			// Lines are concatenated from the start, and the first index whose running prefix
			// starts x_Line is returned. The last element of x_Lines is never added, 0 is returned
			// both when nothing matches and for a match on the first line, and fewer than two
			// lines always give 0.
			string sLine="";
			for(int i=0; i<(x_Lines.Length-1); i++)
			{
				
				sLine += x_Lines[i];
				if(x_Line.StartsWith(sLine))
					return i;
			}
			return 0;
		}		


		#endregion

		#region Eigenschaften



		/// <summary>
		/// Set to true to activate rows when collapsing the Graphicsview.
		/// </summary>

		public bool ExpandGridOnDblClick
		{
			get
			{
				return _bExpandGridOnDblClick;
			}
			set
			{
				_bExpandGridOnDblClick = value;
			}
		}

		/// <summary>
		/// Gibt true zurück, wenn ein popupfenster in der Anwendung sichtbar ist.
		/// </summary>
		public bool IsPopupMenuActive
		{
			get
			{
				return this._CntOpenPopupMenus!=0;
			}
		}

		/// <summary>
		/// gibt die aktive Row im Grid zurück
		/// </summary>
		public UltraGridRow SelectedRow
		{
			get
			{
				return this.ugLeft.ActiveRow;
			}
		}

	#endregion

		#region Tooltips

		protected void AddTooltip(Control x_Control, string x_sTooltip)
		{
			// All existing tooltips are hidden first so none of them stays on screen beside the
			// new one.
			HideAllTooltips();

			UTooltipControl o = new UTooltipControl(x_Control, x_sTooltip);
			// Hashtable.Add throws ArgumentException if the control already has a tooltip, so
			// RemoveTooltip has to run before a control gets a new text.
			_htTooltips.Add(x_Control, o);
		}

		protected void AddTooltip(Control x_Control, string x_sTooltip, Point x_Location)
		{
			HideAllTooltips();

			UTooltipControl o = new UTooltipControl(x_Control, x_sTooltip, x_Location);
			_htTooltips.Add(x_Control, o);
		}

		/// <summary>
		/// The control must have a tooltip registered: for an unknown control the lookup yields
		/// null and the Dispose call throws NullReferenceException.
		/// </summary>
		protected void RemoveTooltip(Control x_Control)
		{
			((UTooltipControl)_htTooltips[x_Control]).Dispose();
			_htTooltips.Remove(x_Control);
		}

		protected void HideAllTooltips()
		{
			foreach(UTooltipControl x_TooltipControl in _htTooltips.Values)
			{
				x_TooltipControl.Hide();
			}
			_tipPanel.Visible=false;
		}
		#endregion

		#region Tooltip Helfer

		private void ugLeft_MouseLeaveElement(object sender, UIElementEventArgs e)
		{          
			// The exact type is compared, so elements derived from CellUIElement do not hide the
			// tooltips.
			if(e.Element.GetType()==typeof(CellUIElement))
			{
				UltraGridCell cell = (UltraGridCell) e.Element.GetContext(typeof(UltraGridCell));
				// Only leaving a cell of the Images column hides the tooltips.
				if(cell.Column.Header.Key == "Images")
					HideAllTooltips();
			}			
		}

		private void ugLeft_MouseEnterElement(object sender, UIElementEventArgs e)
		{
		}
		#endregion

		#region Spalten-Sichtbarkeit

	
		private void ugLeft_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				// Escape is marked as handled so it is not processed further.
				e.Handled = true;
			}
		}
		#endregion

		#region Popupmenüs öffnen/schließen, Status Bar formatieren

		/// <summary>
		/// Der letzte geöffnete Popupmenü wurde geschlossen
		/// </summary>
		private void tb_AfterToolCloseup(object sender, Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs e)
		{
			// Each closeup undoes one dropdown; the toolbar is re-enabled only when the count is
			// back at zero, so dropdowns and closeups must stay paired.
			_CntOpenPopupMenus--;
			if (this._CntOpenPopupMenus==0)
			{
				tb.Enabled=true;
			}
		}

		/// <summary>
		/// Der erste Popupmenü wird geöffnet
		/// </summary>
		private void tb_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			// Only the first of several nested dropdowns disables the toolbar.
			this._CntOpenPopupMenus++;
			if (this._CntOpenPopupMenus==1)
			{
				// do not select items in the toolbox when popupmenu is visible.
				// Popupmenu is a tools collection too! avoid changing the main menu tools collection
				tb.Enabled=false;
			}
		}
		#endregion

		#region LayoutManager Helpers

		/// <summary>
		/// Layout-Dateiname für Grid-Settings
		/// </summary>
		protected virtual string GridLayoutFile
		{
			get
			{
				// please override!
				return null;
			}
		}

		
		/// <summary>
		/// Layout des Grids & Details wird gespeichert
		/// </summary>
		private void SaveLayout()
		{
			// Kein Erstellen des Layoutfiles im Designmode:
			if(DesignMode)
				return;

		}

		/// <summary>
		/// Layout des Grids & Details wird geladen
		/// </summary>
		private void LoadLayout()
		{

		}

		/// <summary>
		/// Grundlegendes Layout
		/// </summary>
		private void LoadBasicLayout()
		{
		}

		/// <summary>
		/// Das Layout wird wieder auf die Grundeinstellungen zurückgesetzt.
		/// </summary>
		private void ResetLayout()
		{
			if(DialogResult.No== MessageDlg.Show("This will remove all data from grid!\n\nYou should do this only if something is really wrong w/ the layout of the grid in this program!\n\nAre you sure?",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation))
                return;
		}
		#endregion

		#region Helpers

		/// <summary>
		/// Lädt das Grid-Layout, wenn der Tab auswählt ist. Das Gridlayout wird benötigt direkt nach dem Laden damit man das Grid danach bearbeiten kann. BZW. aktualisieren kann.
		/// </summary>
		protected void LoadLayoutIfSelected()
		{
		}

		/// <summary>
		/// Grid wird formatiert und die Status-Bar wird aktualisiert.
		/// </summary>
		protected void FormatGrid()
		{
			// The active row is read only after Settings has formatted the grid.
			UGrid.FormatGrid(ugLeft);

			UltraGridRow activeRow = ugLeft.ActiveRow;

            if (ugLeft.Rows.Count == 0)
			{
				// An empty grid must not keep an active row.
				ugLeft.ActiveRow=null;
			}
			else
			{
				// An existing active row is kept; otherwise the first row is activated, which
				// raises AfterRowActivate and can refresh the details.
				if(activeRow==null)
					ugLeft.Rows[0].Activate();
			}
		}

		/// <summary>
		/// ckipping and unloading layoutfile.
		/// </summary>
		private void FBaseMdiList_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		#endregion

		#region Selection of a row/ActiveRow handling

		/// <summary>
		/// If true, the SelectionManager selects the activerow again after new data arrives
		/// </summary>
		protected bool AutoSelectActiveRow
		{
			get
			{
				return _bAutoSelectActiveRow;
			}
			set
			{
				_bAutoSelectActiveRow = value;
			}
		}


		#endregion

		#region Loaded

		/// <summary>
		/// This is true if the content has been loaded
		/// </summary>
		internal virtual bool ContentLoaded
		{
			get	{ return _bContentLoaded; }
			set	{ _bContentLoaded = value;}
		}		
		#endregion

		#region Show Search Dialog


		/// <summary>
		/// Shows the search dialog
		/// </summary>
		private void DoShowSearchDialog()
		{
			FSearchGrid frm = new FSearchGrid();
			
			this.InitSearchDialog(frm);
			frm.Owner = this.FindForm();

			string sCaption= "Search";

			// wenn noch kein event-handler zugeordnet wurde, dann wird hier eigener verwendet (Das Event-Handling wird nicht im abstrakten verwendet!
			frm.Text = (sCaption );
			// Cancelling the dialog leaves the current filters and search untouched.
			if(frm.ShowDialog() == DialogResult.OK)
			{				
                // ClearFilter sets _SearchFilter to null and refreshes, so the new filter has to
                // be assigned after it, not before; the second RefreshContent then loads with it.
                ClearFilter();
                this._SearchFilter = frm.SearchFilter;
				this.RefreshContent();
			}
			frm.Dispose();
		}

		/// <summary>
		/// Inits the search-filter. EventHandler can be overridden in inherited classes!
		/// </summary>
		protected virtual void InitSearchDialog(FSearchGrid x_SearchForm)
		{
            // Run delegate to Callers code
            x_SearchForm.fillSearchFields += delegate(object sender, FillFieldsArg args)
            {
                fillSearchFields(sender, args);
            };
		}


		#endregion

		#region FBaseMdiList_Activated/Resize Funktionen

		/// <summary>
		/// Aufruf beim Aktivieren einer FBaseMDIList (nur im Control-Container)
		/// </summary>
        private void FBaseMdiList_Activated(object sender, System.EventArgs e)
        {
			
            if (FMdiMain.Instance != null)
			{
				// The GUI update runs only for the Control container type.
				if(FMdiMain.Instance.AppControl.ContainerType == ContainerTypeEnum.Control)
				{
					FMdiMain.Instance.AppControl.UpdateGui();
				}
			}

		}
		
		/// <summary>
		/// Form-Size-Updates performieren, wenn form maxmized ist
		/// </summary>
		private void  splitterV_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			this.Update();
			this.pnlLeft.Refresh();
			this.pnlRight.Refresh();
			this.pnlLeft.Update();
			this.pnlRight.Update();

			// wenn gemaximized, dann refresh formats
			if (this.WindowState == FormWindowState.Maximized)
			{
				// While maximized the panel sizes are saved after each splitter move.
				GraphicsResizer.Instance.UpdateTopMaximized();
				GraphicsResizer.Instance.SavePanelSizesMaximized();
			}
		}

		/// <summary>
		/// Form-Size-Updates performieren, wenn form maxmized ist
		/// </summary>
		private void FBaseMdiList_Resize(object sender, System.EventArgs e)
		{
            FBaseMdi_Resize(sender, e);

			// GraphicsResizer hat private Eigenschaft
			this.pnlLeft.Refresh();
			this.pnlRight.Refresh();
			this.pnlLeft.Update();
			this.pnlRight.Update();

			// wenn gemaximized, dann refresh formats
			if (this.WindowState == FormWindowState.Maximized)
			{
				GraphicsResizer.Instance.UpdateTopMaximized();
				GraphicsResizer.Instance.SavePanelSizesMaximized();
			}
		}

		/// <summary>
		/// Form-Size-Updates performieren, wenn form maxmized ist
		/// </summary>
		private void FBaseMdiList_SizeChanged(object sender, System.EventArgs e)
		{
            FBaseMdi_SizeChanged(sender, e);

			// GraphicsResizer hat private Eigenschaft
			this.pnlLeft.Refresh();
			this.pnlRight.Refresh();
			this.pnlLeft.Update();
			this.pnlRight.Update();
		}

		/// <summary>
		/// Bei jeder Größenänderung die Panel-Einstellungen vom Usercontrol weitergeben, 
		/// damit es nicht wild rumblinkt wenn man auf/zugeklappt hat (hat dann nämlich kurzzeitig die falschen Einstellungen)
		/// </summary>
		private void FBaseMdiList_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
            FBaseMdi_Layout(sender, e);

			// Graphicsviewer-Sichtbarkeit einstellen
			if (MdiMain.WindowState == FormWindowState.Maximized)
			{
				// The restore is chosen by the main window's state, whereas the save below depends
				// on this form's own state.
				GraphicsResizer.Instance.RestoreSplitterPanelSizesMaximized("Details");
			}
			else
			{
				GraphicsResizer.Instance.RestoreSplitterPanelSizesNonMaximized();
			}

			// wenn gemaximized, dann refresh formats
			if (this.WindowState == FormWindowState.Maximized)
			{
				GraphicsResizer.Instance.UpdateTopMaximized();
				GraphicsResizer.Instance.SavePanelSizesMaximized();
			}

		}

		/// <summary>
		/// Bei jeder Größenänderung die Panel-Einstellungen vom Usercontrol weitergeben, 
		/// damit es nicht wild rumblinkt wenn man auf/zugeklappt hat (hat dann nämlich kurzzeitig die falschen Einstellungen)
		/// </summary>
		private void pnlDetailArea_Resize(object sender, System.EventArgs e)
		{
			// Only the filter box width is passed on; the detail panel's own size is not used.
			GraphicsResizer.Instance.FilterAreaWidth = this.pnlFilterBox.Width;
		}

		/// <summary>
		/// Bei jeder Größenänderung die Panel-Einstellungen vom Usercontrol weitergeben, 
		/// damit es nicht wild rumblinkt wenn man auf/zugeklappt hat (hat dann nämlich kurzzeitig die falschen Einstellungen)
		/// </summary>
		private void pnlDetailArea_SizeChanged(object sender, System.EventArgs e)
		{
            FBaseMdi_SizeChanged(sender, e);
		}
		#endregion

		#region SystemColorsChanged Event und Theme setzen
        private void FBaseMdiList_SystemColorsChanged(object sender, System.EventArgs e)
        {
            this.SetThemeColors();
            // Theme colors and the toolbar's global eBay colors are reapplied whenever the system
            // colors change.
            Global.Instance.Ebay.SetGlobalEbayColors(tb);
        }

        /// <summary>
        /// Neuen Themefarben setzen
        /// </summary>
        internal virtual void SetThemeColors()
        {
            // Frontend einstellen
            this.pnlLeft.BackColor = SystemColors.ControlLightLight;
            this.pnlRight.BackColor = SystemColors.ControlLightLight;
            this.pnlFilterBox.BackColor = SystemColors.ControlLight;
            this.splitterV.BackColor = SystemColors.Control;
        }
		#endregion

        #region #fmain Height/Width des MDI ändern (NEW)
        /// <summary>
        /// Column widths are restored only when the grid is visible, the main window is maximized,
        /// the list is shown and a ratio has been saved; _Ratio stays at its initial -1 until
        /// SaveRatio has stored one.
        /// </summary>
        private void fMain_Resize(object sender, System.EventArgs e)
		{		
			// Resize columns
			if (this.ugLeft.Visible)
			if (this.MdiMain!=null)
			if (this.MdiMain.WindowState == FormWindowState.Maximized)
			if (this._ListType == FMdiMain.Key_ListTypeList || this._ListType == FMdiMain.Key_ListTypeAll)
			if (this._Ratio!=-1)			
			{
				FMdiMain.WindowStateChangedEventHandler evHandler_fMain_WindowStateChanged = new FMdiMain.WindowStateChangedEventHandler(fMain_WindowStateChanged);
				// A new delegate for the same method and target compares equal, so this removes
				// the existing subscription; _TmrRestoreRatio_Tick adds it back once the restore
				// is done.
				this.MdiMain.WindowStateChanged-=evHandler_fMain_WindowStateChanged;
				_TmrRestoreRatio.Enabled=true;
			}
		}

		/// <summary>
		/// Höhe und Breite der Form angleichen, damit das aufrufende Panel immer den vollen Umfang hat!
		/// </summary>
		private void UpdateGui_NonMaximizedSize()
		{
		}

		/// <summary>
		/// Breite der Module auf die Panelbreite setzen
		/// </summary>
		private void UpdateGui_LeftPanelWidth()
		{	
		}

		/// <summary>
		/// Speichert die aktuellen breiten der Listspalten vor der Änderung der forminternen Form.
		/// (Danach werden die spaltenbreiten dann proportional wiederhergestellt)
		/// </summary>
		private void SaveRatio()
		{
			// The resize handler is detached while measuring and attached again at the end, also
			// when no ratio is taken.
			DBSpecific.Instance.FormRemoveEvent(this, DBSpecific.Events.SizeChanged, fMain_Resize);
			if (this.MdiMain!=null)
			if (this.MdiMain.WindowState == FormWindowState.Maximized)
			if (this.pnlLeft.Visible)
			if (this._ListType == FMdiMain.Key_ListTypeList || this._ListType == FMdiMain.Key_ListTypeAll)
			{
				// The ratio is measured against the panel width minus its left border.
				this._Ratio = GraphicsResizer.Instance.GetScrollbarWidthRatio(ugLeft, pnlLeft.Width - DBSpecific.Instance.Panel_GetLeftBorderWidth());
			}
			else
			{
				// erstmal wird nur die Listenansicht proportional gerendert, man kann die Ratio für leftpanel und rightpanel auch einzeln aufsplitten!
			}
			DBSpecific.Instance.FormAddEvent(this, DBSpecific.Events.SizeChanged, fMain_Resize);
		}

		/// <summary>
		/// Setzt die gespeicherten Ratios der forminternen GUI-Elemente nur wieder zurück, wenn das eigene Mdi-Form aktiv ist.
		/// </summary>
		private void RestoreRationIfFormIsActive()
		{
			// Breite der forminternen Conents soll nur verändert werden, wenn das eigene MDI-Form aktiv ist
			if (this.IsActiveForm)
			{
				// Keeps fMain_Resize from running while the column widths are restored.
				DBSpecific.Instance.FormRemoveEvent(this, DBSpecific.Events.SizeChanged, fMain_Resize);
				this.RestoreRatio();
				DBSpecific.Instance.FormAddEvent(this, DBSpecific.Events.SizeChanged, fMain_Resize);
			}
		}

		/// <summary>
		/// Setzt die zuvor gespeicherten Breiten der forminternen GUI-Elemente wieder zurück. 
		/// </summary>
		private void RestoreRatio()
		{
			if (this.MdiMain!=null)
			if (this.MdiMain.WindowState == FormWindowState.Maximized)
			if (this.pnlLeft.Visible)
			if (this._ListType == FMdiMain.Key_ListTypeList || this._ListType == FMdiMain.Key_ListTypeAll)
			{
				// The ratio becomes a whole-number percentage; the cast truncates, so 0.456 gives
				// 45.
				this.ResizeGridColumns((int)(this._Ratio*100));
			}
			else
			{
				// erstmal wird nur die Listenansicht proportional gerendert, man kann die Ratio für leftpanel und rightpanel auch einzeln aufsplitten!
			}
		}

		/// <summary>
		/// this event is triggered when the window of forms in other valuesarea
		/// is resized. the form with a statechanged at last will call restore ratio if it's active
		/// </summary>
		private void  fMain_WindowStateChanged(object sender, FMdiMain.WindowStateChangedEventArgs args)
		{
		}

		private void  _TmrRestoreRatio_Tick(object sender, System.EventArgs e)
		{
			FMdiMain.WindowStateChangedEventHandler evHandler_fMain_WindowStateChanged = new FMdiMain.WindowStateChangedEventHandler(fMain_WindowStateChanged);
			// While the main window is minimized the timer keeps ticking and nothing is restored;
			// the first tick after that stops it, restores and re-subscribes the state handler.
			if (this.MdiMain.WindowState != FormWindowState.Minimized)
			{
				this._TmrRestoreRatio.Enabled = false;
				RestoreRationIfFormIsActive();
				this.MdiMain.WindowStateChanged += evHandler_fMain_WindowStateChanged;
			}
		}

		/// <summary>
		///   WÄRE NUR NOCH NÖTIG, WENN NICHT PER MDI-FORMS GEREGELT WIRD, SONDERN PER CONTROL!!!
		/// </summary>
		private void ResizeGridColumns(int x_Level)
		{
			// Needs at least two column scroll regions. The integer arithmetic divides first: an
			// extent of 350 at level 45 gives 350 / 100 = 3, 3 * 45 = 135, plus 10 = 145.
			ugLeft.DisplayLayout.ColScrollRegions[1].Extent = ugLeft.DisplayLayout.ColScrollRegions[0].Extent / 100 * x_Level + 10;
		}
		#endregion

        #region Events//#fmain
		private void ugLeft_SizeChanged(object sender, System.EventArgs e)
		{
			if (this.DesignMode)
				return;
		}

		private void splitterV_Collapsed(object sender, CollapsibleSplitter.CollapsibleSplitterEventArgs args)
		{
		}

        private void splitterV_Expanded(object sender, CollapsibleSplitter.CollapsibleSplitterEventArgs args)
        {
		}
		#endregion

		#region Eigenschaften


		/// <summary>
		/// gibt true zurück, wenn das detailspanel sichtbar ist.
		/// </summary>
        protected bool IsDetailsPanelVisible
		{
			get
			{
				// The details panel counts as visible in both the details and the combined view.
				return ((this.ListType==FMdiMain.Key_ListTypeDetails) || (this.ListType==FMdiMain.Key_ListTypeAll));
			}
		}


		/// <summary>
		/// Return the saved Listtype for the current me-Object
		/// </summary>
		protected virtual int GetSavedListType()
		{
			// Without me the list view is assumed.
			if(this.me==null)
				return FMdiMain.Key_ListTypeList;

			return this.me.ListType;
		}
		#endregion

		#region LLBLGenPro-Filter-Helper
		protected void UpdateRowFilterColumns()
		{
			// _SearchFields is rebuilt from scratch on every call and must already be assigned,
			// since it is cleared without a null check.
			_SearchFields.Clear();
            
			foreach (ElviZa.Controls.Utilities.RowFilterColumn filterColumn in _RowFilterHelper.RowFilterColumns)
			{
				if(filterColumn.RowFilterMode == ElviZa.Controls.Utilities.RowFilterModeEnum.None)
					continue;

				LLBLGenFilterField field = new LLBLGenFilterField(filterColumn.Column.Key,
					filterColumn.CompareValue);

				switch(filterColumn.RowFilterMode)
				{
					// Set-membership modes carry the list of values; every other mode keeps the
					// single CompareValue.
					case ElviZa.Controls.Utilities.RowFilterModeEnum.IsNotIn:
					case ElviZa.Controls.Utilities.RowFilterModeEnum.IsIn:
						field.Value = filterColumn.CompareValues;
						break;
				}

				field.Mode = filterColumn.RowFilterMode;
				_SearchFields.Add(field);
			}


			// Every generated field gets NestedInnerJoin set, whatever its mode.
			foreach(LLBLGenFilterField filterField in _SearchFields)
			{
				// nested inner joins raise crash!
				filterField.NestedInnerJoin = true;
			}
		}



		public RelationPredicateBucket SearchFilter
        {
			get { return _SearchFilter; }
			set { _SearchFilter = value; }
		}

        /// <summary>
        /// UpdateRowFilterColumns clears and refills whichever list is assigned here, so a list
        /// passed in from outside gets overwritten.
        /// </summary>
        public List<LLBLGenFilterField> SearchFields
		{
			get { return _SearchFields; }
			set { _SearchFields = value; }
		}


		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Panels are added with the Fill-docked one first. WinForms docks controls in reverse
		/// order of addition, so those added later claim their edges and the Fill panel takes the
		/// remaining space; reordering the Add calls changes the layout. The same holds inside
		/// pnlDetailArea, where pnlRight fills what pnlLeft and splitterV leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlFilterBox = new System.Windows.Forms.Panel();
			this.pnlFilterOptions = new System.Windows.Forms.Panel();
			this.lblFilter = new System.Windows.Forms.Label();
			this.cbFilterField = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cbFilterComparisionOperator = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtFilterText = new CommonControls.UltraTextEditorEx();
			this.btnFilter = new CommonControls.UltraButtonEx();
			this.btnRemoveFilters = new CommonControls.UltraButtonEx();
			this.pnlDetailArea = new System.Windows.Forms.Panel();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.ugLeft = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pager1 = new ElviZa.Controls.Misc.Pager();
			this.splitterV = new ElviZa.Controls.CollapsibleSplitter();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.iml16 = new System.Windows.Forms.ImageList(this.components);
			this.helpProviderEx1 = new ElviZa.Controls.AppHelpProvider();
			this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._FBaseMdiList2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FBaseMdiList2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FBaseMdiList2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FBaseMdiList2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.pnlFilterBox.SuspendLayout();
			this.pnlFilterOptions.SuspendLayout();
			this.pnlDetailArea.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFilterBox
			// 
			this.pnlFilterBox.Controls.Add(this.pnlFilterOptions);
			this.pnlFilterBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilterBox.Name = "pnlFilterBox";
			this.pnlFilterBox.Size = new System.Drawing.Size(600, 30);
			// 
			// pnlFilterOptions
			// 
			this.pnlFilterOptions.Controls.Add(this.btnRemoveFilters);
			this.pnlFilterOptions.Controls.Add(this.btnFilter);
			this.pnlFilterOptions.Controls.Add(this.txtFilterText);
			this.pnlFilterOptions.Controls.Add(this.cbFilterComparisionOperator);
			this.pnlFilterOptions.Controls.Add(this.cbFilterField);
			this.pnlFilterOptions.Controls.Add(this.lblFilter);
			this.pnlFilterOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFilterOptions.Name = "pnlFilterOptions";
			// 
			// lblFilter
			// 
			this.lblFilter.AutoSize = true;
			this.lblFilter.Location = new System.Drawing.Point(4, 8);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Text = "Filter";
			// 
			// cbFilterField
			// 
			this.cbFilterField.Location = new System.Drawing.Point(50, 4);
			this.cbFilterField.Name = "cbFilterField";
			this.cbFilterField.Size = new System.Drawing.Size(140, 21);
			// 
			// cbFilterComparisionOperator
			// 
			this.cbFilterComparisionOperator.Location = new System.Drawing.Point(196, 4);
			this.cbFilterComparisionOperator.Name = "cbFilterComparisionOperator";
			this.cbFilterComparisionOperator.Size = new System.Drawing.Size(100, 21);
			// 
			// txtFilterText
			// 
			this.txtFilterText.Location = new System.Drawing.Point(302, 4);
			this.txtFilterText.Name = "txtFilterText";
			this.txtFilterText.Size = new System.Drawing.Size(140, 21);
			// 
			// btnFilter
			// 
			this.btnFilter.Location = new System.Drawing.Point(448, 3);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(70, 23);
			this.btnFilter.Text = "Filter";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnRemoveFilters
			// 
			this.btnRemoveFilters.Enabled = false;
			this.btnRemoveFilters.Location = new System.Drawing.Point(524, 3);
			this.btnRemoveFilters.Name = "btnRemoveFilters";
			this.btnRemoveFilters.Size = new System.Drawing.Size(70, 23);
			this.btnRemoveFilters.Text = "Remove";
			this.btnRemoveFilters.Click += new System.EventHandler(this.btnRemoveFilters_Click);
			// 
			// pnlDetailArea
			// 
			this.pnlDetailArea.Controls.Add(this.pnlRight);
			this.pnlDetailArea.Controls.Add(this.splitterV);
			this.pnlDetailArea.Controls.Add(this.pnlLeft);
			this.pnlDetailArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetailArea.Name = "pnlDetailArea";
			this.pnlDetailArea.ParentChanged += new System.EventHandler(this.pnlDetailArea_ParentChanged);
			this.pnlDetailArea.Resize += new System.EventHandler(this.pnlDetailArea_Resize);
			this.pnlDetailArea.SizeChanged += new System.EventHandler(this.pnlDetailArea_SizeChanged);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.ugLeft);
			this.pnlLeft.Controls.Add(this.pager1);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(350, 400);
			// 
			// ugLeft
			// 
			this.ugLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugLeft.Name = "ugLeft";
			this.ugLeft.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLeft_InitializeLayout);
			this.ugLeft.AfterRowActivate += new System.EventHandler(this.ugLeft_AfterRowActivate);
			this.ugLeft.DoubleClick += new System.EventHandler(this.ugLeft_DoubleClick);
			this.ugLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ugLeft_MouseUp);
			this.ugLeft.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugLeft_MouseEnterElement);
			this.ugLeft.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugLeft_MouseLeaveElement);
			this.ugLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugLeft_KeyDown);
			this.ugLeft.SizeChanged += new System.EventHandler(this.ugLeft_SizeChanged);
			// 
			// pager1
			// 
			this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pager1.Name = "pager1";
			this.pager1.PagerItemClicked += this.pager1_PagerItemClicked;
			// 
			// splitterV
			// 
			this.splitterV.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitterV.Name = "splitterV";
			this.splitterV.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterV_SplitterMoved);
			this.splitterV.Collapsed += this.splitterV_Collapsed;
			this.splitterV.Expanded += this.splitterV_Expanded;
			// 
			// pnlRight
			// 
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Name = "pnlRight";
			// 
			// iml16
			// 
			this.iml16.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.iml16.ImageSize = new System.Drawing.Size(16, 16);
			this.iml16.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tb
			// 
			this.tb.DesignerFlags = 1;
			this.tb.DockWithinContainer = this;
			this.tb.ImageListSmall = this.iml16;
			this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
			this.tb.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.tb_AfterToolCloseup);
			this.tb.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.tb_BeforeToolDropdown);
			// 
			// _FBaseMdiList2_Toolbars_Dock_Area_Left
			// 
			this._FBaseMdiList2_Toolbars_Dock_Area_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this._FBaseMdiList2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._FBaseMdiList2_Toolbars_Dock_Area_Left.Name = "_FBaseMdiList2_Toolbars_Dock_Area_Left";
			this._FBaseMdiList2_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
			// 
			// _FBaseMdiList2_Toolbars_Dock_Area_Right
			// 
			this._FBaseMdiList2_Toolbars_Dock_Area_Right.Dock = System.Windows.Forms.DockStyle.Right;
			this._FBaseMdiList2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._FBaseMdiList2_Toolbars_Dock_Area_Right.Name = "_FBaseMdiList2_Toolbars_Dock_Area_Right";
			this._FBaseMdiList2_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
			// 
			// _FBaseMdiList2_Toolbars_Dock_Area_Top
			// 
			this._FBaseMdiList2_Toolbars_Dock_Area_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this._FBaseMdiList2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._FBaseMdiList2_Toolbars_Dock_Area_Top.Name = "_FBaseMdiList2_Toolbars_Dock_Area_Top";
			this._FBaseMdiList2_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
			// 
			// _FBaseMdiList2_Toolbars_Dock_Area_Bottom
			// 
			this._FBaseMdiList2_Toolbars_Dock_Area_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._FBaseMdiList2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._FBaseMdiList2_Toolbars_Dock_Area_Bottom.Name = "_FBaseMdiList2_Toolbars_Dock_Area_Bottom";
			this._FBaseMdiList2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
			// 
			// FBaseMdiList2
			// 
			this.ClientSize = new System.Drawing.Size(600, 450);
			this.Controls.Add(this.pnlDetailArea);
			this.Controls.Add(this.pnlFilterBox);
			this.Controls.Add(this._FBaseMdiList2_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._FBaseMdiList2_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._FBaseMdiList2_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._FBaseMdiList2_Toolbars_Dock_Area_Bottom);
			this.Name = "FBaseMdiList2";
			this.Load += new System.EventHandler(this.FBaseMdiList_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FBaseMdiList_Closing);
			this.Activated += new System.EventHandler(this.FBaseMdiList_Activated);
			this.Resize += new System.EventHandler(this.FBaseMdiList_Resize);
			this.SizeChanged += new System.EventHandler(this.FBaseMdiList_SizeChanged);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FBaseMdiList_Layout);
			this.SystemColorsChanged += new System.EventHandler(this.FBaseMdiList_SystemColorsChanged);
			this.pnlLeft.ResumeLayout(false);
			this.pnlDetailArea.ResumeLayout(false);
			this.pnlFilterOptions.ResumeLayout(false);
			this.pnlFilterOptions.PerformLayout();
			this.pnlFilterBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
