/*
 * Lists stock items in a grid bound to the typed view in _dt, with a details panel
 * (stockItemDetails1) for editing the selected item. A full load goes through
 * RefreshContentInternal and DoDataBinding. DoDataBinding always ends in SelectRow, which selects
 * the item whose ID was left in PageParameters.SelectItemDBID. Saving from the panel asks whether
 * to reload everything or only refresh the edited row through RefreshRow. Change notifications
 * reach the same RefreshRow and RemoveRows methods, so the grid follows edits made elsewhere.
 * Toolbar actions are dispatched in tb_ToolClick to dialog helpers, most of which work on the
 * selected IDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ElviZa.Config;
using ElviZa.DAL;

using ElviZa.Connectors;

using ElviZa.BLL;
using ElviZa.BLL.Misc;
using ElviZa.DAL.EntityClasses;

using ElviZa.DAL.TypedViewClasses;

using ElviZa.Helpers;
using ElviZa.Connectors;


using Utils.Sys;

using Infragistics.Win.UltraWinMaskedEdit;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinToolbars;

using CommonControls;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
using Convert = System.Convert;
using ExtDataTable = System.Data.DataTable;

namespace ElviZa.Forms.MDI
{
	public partial class FMdiStockItems : FBaseMdiList
	{


    /// <summary>
    /// The table currently bound to the grid. A full reload replaces it; RefreshRow updates or
    /// appends rows in place and RemoveRows deletes rows from the grid bound to it. Dispose
    /// releases it.
    /// </summary>
    private VwStockItemsTypedView _dt;


	  #region Constructors

		/// <summary>
		/// The designer controls must exist before the list events are hooked and before the form
		/// and its context menu are translated. Translation goes through the MDI parent, or through
		/// FMain.Instance while the form has no parent yet.
		/// </summary>
		public FMdiStockItems()
		{
			InitializeComponent();  					
      InitializeStockListEvents();
      if (!DesignMode)  {
        ((FMain)(this.MdiParent ?? FMain.Instance)).TranslateControl(this);
        ((FMain)(this.MdiParent ?? FMain.Instance)).TranslateControl(this.contextMenu1);

      }
		}
		#endregion Constructors



    /// <summary>
    /// ID of the row selected in ugLeft, or -1 when nothing is selected. When it is positive,
    /// RefreshContentInternal hands it to the loader as ItemDBID.
    /// </summary>
    private int _ActiveDBID = -1;

    private int _LastGroupDBID;

    private int _SelectedRowId;

    private bool _AutoResetLastGroup = true;

    /// <summary>
    /// Cleared after every successful data binding in DoDataBinding.
    /// </summary>
    private bool _DataSourceAsynchronErrorHandled;

    private bool _DataSourceAsynchronErrorHandled2;

    private GroupTypeCode _LastGroupType;

    /// <summary>
    /// Unregistered from FChangeNotificationManager and then disposed in Dispose, in that order.
    /// </summary>
    private ChangeNotificationListener _ChangeNotificationListener;

    private Infragistics.Win.Appearance _AppearanceRightAlign;

    /// <summary>
    /// Created with the form and disposed, then set to null, in Dispose.
    /// </summary>
    private AppUserPermissionControlHelper _UserPermissionControlHelper = new AppUserPermissionControlHelper();

    private bool _ShowStockItemVariations;

    /// <summary>
    /// Creates the options on first access, so the result is never null. Until the first load is
    /// done, every read also reapplies the stored last group type, so options read before loading
    /// already carry that grouping. The cast requires that nothing else put a different options
    /// type into DbLoadOptions.
    /// </summary>
    public DbLoadStockItemOptions DbLoadOptionsResolved
    {
      get
      {
        if (this.DbLoadOptions == null)
          this.DbLoadOptions = new DbLoadStockItemOptions();
        DbLoadStockItemOptions dbLoadOptions = (DbLoadStockItemOptions)this.DbLoadOptions;
        if (!this.DbLoadHasBeenDone)
          this.SetSelectedGroupType(this.LastGroupType);
        return dbLoadOptions;
      }
    }



    #region LastGroupDBID

    public int LastGroupDBID
    {
      get
      {
        return this._LastGroupDBID;
      }
      set
      {
        this._LastGroupDBID = value;
      }

    }
    #endregion LastGroupDBID

    #region LastGroupType

    /// <summary>
    /// The value is kept by FMain per form class rather than in this instance, so every form of the
    /// same class shares it and it outlives this form.
    /// </summary>
    public GroupTypeCode LastGroupType
    {
      get
      {
        return FMain.GetLastGroupType(this.FormClass);
      }
        set
      {
        FMain.SetLastGroupType(this.FormClass, value);

      }
    }




    #endregion LastGroupType

    #region AutoResetLastGroup

    public bool AutoResetLastGroup
    {
      get
      {
        return this._AutoResetLastGroup;
      }
      set
      {
        this._AutoResetLastGroup = value;
      }
    }

    #endregion AutoResetLastGroup

    #region InitSearchFields


    protected void InitSearchFields()
    {
			// DbLoadOptionsResolved creates the options when they are missing, so the filter
			// fields are reset from the current options on each call.
			if (this.DbLoadOptionsResolved != null)
			{
				SearchFilterFieldCollection fields = ((DbLoadStockItemOptions)this.DbLoadOptionsResolved).GetFilterFields();
				this.SearchFiltersControl1.FilterFields.Reset(fields);
			}
    }

    #endregion InitSearchFields()


    protected override void InitQuickSearchFields()
    {
      // The fields are cleared first, so calling this again does not add Title and MatchCode
      // twice; the quick search matches only these two columns.
      this.QuickFilter.ClearFields();
      this.QuickFilter.AddField(VwStockItemsFieldIndex.Title.ToString());
      this.QuickFilter.AddField(VwStockItemsFieldIndex.MatchCode.ToString());
    }


    #region Refresh
    protected override void RefreshDetails()
    {
      base.RefreshDetails();
      
    }

    #region SaveStockItemIfNessesarry

    private bool SaveStockItemIfNessesarry()
    {
      return this.SaveStockItemIfNessesarry(null);
    }
    /// <summary>
    /// Returns false, without saving, when the panel is hidden, has no changes, or holds a new item
    /// with an empty title. Otherwise it saves and then asks whether to reload. Yes reloads the
    /// whole list and selects the item; No refreshes only that row in the grid. A non-null
    /// x_OverrideMsg is never shown: it skips the question and counts as Yes.
    /// </summary>
    private bool SaveStockItemIfNessesarry(string x_OverrideMsg)
    {
      if (this.stockItemDetails1.Visible  && this.stockItemDetails1.DataChanged)
      {
        String itemName = "";
        int itemID = this.stockItemDetails1.ItemDBID;
        // counter is 0 for an item shown normally. stockItemDetails1_AfterAddNew sets it to 1, and
        // this method then takes the ID from the panel's load options instead of from ItemDBID.
        if (this.stockItemDetails1.counter == 0)
        {
          itemID = this.stockItemDetails1.ItemDBID;
          if (itemID > 0)
          {
            //we are working on the same item
            stockItemDetails1.Save();
          }
          else
          {
            //if itemId < 0 (mad) - just check if title field is filled
            if (this.stockItemDetails1.tbTitle.Text != "")
            {
              //we have added a new item
              itemName = this.stockItemDetails1.tbTitle.Text;
              stockItemDetails1.Save();
              //itemId might cahnge ofter Save();
              itemID = this.stockItemDetails1.ItemDBID;
            }
            else return false;
            
          }
        }
        else
        {
          //itemID here is the ORIGINAL ID because itemdbid is set to ZERO after AfterAddNew();
          itemID = this.stockItemDetails1.DbLoadOptions.PrimaryDBID;
          this.stockItemDetails1.Save();          
        }   
       

        this.stockItemDetails1.Save();

        DialogResult x_DialogResult;

        // The question is built here only when the caller supplied no message. Its wording depends
        // on whether an item was added (counter 0) or an existing one saved.
        if (x_OverrideMsg == null)
        {
          if (this.stockItemDetails1.counter == 0)
            x_OverrideMsg = itemName + fmSMartControl.translationProvider.Translate("Auction was added.") + "\r\n" + fmSMartControl.translationProvider.Translate("Do you want to refresh the data from the database?");
          else
            x_OverrideMsg = this.stockItemDetails1.tbTitle.Text+ fmSMartControl.translationProvider.Translate("Auction was saved.") + "\r\n" + fmSMartControl.translationProvider.Translate("Do you want to refresh the data from the database?");


          MessageBoxAuctionStudio.Show(x_OverrideMsg, fmSMartControl.translationProvider.Translate("AuctionStudio™ message"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question, out x_DialogResult);
        }
        else
          x_DialogResult = DialogResult.Yes;


        // Update The Ultragrid - if needed
        if (x_DialogResult == DialogResult.Yes)
        {
          // Clearing DbLoadHasBeenDone makes DbLoadOptionsResolved reapply the last group type
          // before the reload. SelectItemDBID then lets SelectRow reselect the saved item after
          // binding.
          this.DbLoadHasBeenDone = false;
          RefreshContent(SelectAction.SelectItemDBID, itemID, Refresh_Flags.ReloadData | Refresh_Flags.UpdateView);
        }
        else
        {
          // Update the three grid manually
          this.RefreshRow(itemID, false);
        }

        return true;
      }
      else
        return false;
    }
    #endregion SaveStockItemIfNessesarry

    /// <summary>
    /// Builds a loader from the resolved options and disposes it after either path. The flag test
    /// is an equality test: only a plain ReloadData loads and rebinds a new table. A combined value
    /// such as ReloadData | UpdateView goes to RefreshContentWithDb instead.
    /// </summary>
    protected override void RefreshContentInternal()
    {
      base.RefreshContentInternal();

      // Refresh The Data
      using (StockItemDataLoader dl = new StockItemDataLoader(this.DbLoadOptionsResolved, this.Connection, this.PageParameters.FormClass))
      {
      if (this._ActiveDBID > 0)
        dl.ItemDBID = this._ActiveDBID;

      // Set Ultragrid-Databindings
      if (this._Refresh_Flags == Refresh_Flags.ReloadData)
      {
        // New data
        _dt = (VwStockItemsTypedView)dl.LoadDataCompletelyCorrect(false);


       
        // Binding also runs SelectRow, so the pending selection is applied to the new table before
        // the filter groups are joined.
        DoDataBinding(_dt);

        // Executed Filter Options groups
        CatenateFilterOptionsGroups();
      } 
      else
      {      
        RefreshContentWithDb(dl);
      }
      }
    }

    /// <summary>
    /// Public entry point to the protected reload, used after a new item has been added in the
    /// details panel.
    /// </summary>
    public void RefreshContentInternal2()
    {
      this.RefreshContentInternal();
    }
    /// <summary>
    /// Wraps one ID in a list for the list overload.
    /// </summary>
    public void RefreshRow(int x_ItemDBID, bool x_AddIfNotExists) 
    {
      List<int> IDs = new List<int>();
      IDs.Add(x_ItemDBID);
      this.RefreshRow(IDs, x_AddIfNotExists);
    }


    #region RefreshRow
    /// <summary>
    /// Loads the stock item view and copies the loaded row with each requested ID into the grid. A
    /// grid row is deleted if the load filters reject it, hidden or shown according to the quick
    /// search, and otherwise overwritten. An ID with no grid row is appended to _dt only when
    /// x_AddIfNotExists is set. An empty ID list does nothing at all, not even the group count
    /// refresh.
    /// </summary>
    public void RefreshRow(List<int> x_ItemDBIDs, bool x_AddIfNotExists)
    {
      if (DesignMode) return;
      ExtDataTable changedItems = null;
      VwStockItemsTypedView source = _dt;

      if (x_ItemDBIDs.Count > 0)
      {
        // This loader is built from a flag and the connection rather than from the form's load
        // options, so it does not take the active ID.
        using (StockItemDataLoader sidl = new StockItemDataLoader(false, this.Connection, this.PageParameters.FormClass))
        {
          // Filters
          RelationCollection relations = sidl.GetRelationsToLoad();

          VwStockItemsTypedView result = (VwStockItemsTypedView)sidl.LoadData(
            new StockItemDAO(this.Connection),
            relations);

          changedItems = result;
        }

        if (changedItems.Rows.Count > 0)
        {
          ((UltraGrid)this.ugMain).BeginUpdate();

          foreach (int ID in x_ItemDBIDs)
          {
            // Commits the row states of _dt before each lookup, so each ID's edit starts from
            // unchanged rows.
            source.AcceptChanges();
            UltraGridRow ugr = ((UltraGrid)this.ugMain).GetContainingRow(ID);

            if (ugr != null)
            {
              // Item
              DataRow row = ((DataRowView)ugr.ListObject).Row;
              DataRow changedItem = null;
              // Scans every loaded row for each requested ID; when several rows share an ID, the
              // last one wins.
              foreach (DataRow tmpChanged in changedItems.Rows)
              {
                if (Convert.ToInt32(tmpChanged[VwStockItemsFieldIndex.ID.ToString()]) == ID)
                {
                  changedItem = tmpChanged;
                }
              }
              // An ID the loader did not return leaves its grid row as it is.
              if (changedItem == null)
                continue;
              // Remove item if filters don't fit
              if (DbLoadOptionsResolved.UseFilters &&
                DbLoadOptionsResolved.Filters.Fits(new DataRow[] { changedItem }).Length==0)
              {
                ((UltraGrid)this.ugMain).DeleteRow(ugr);

              }
              else
              {
                // Hide item if QuickSearch doesn't fit
                if (
                  (this.QuickFilter.QuickText == "") ||
                  (this.QuickFilter.Fits(new DataRow[] { changedItem }).Length > 0) )
                {
                  if (ugr.Hidden)
                  {
                    ugr.Hidden = false;
                  }

                  // Refresh the group counts if we're in categories
                  if (DbLoadOptionsResolved.DataGroupTypeCode == GroupTypeCode.StockItem_CommodityGroup)
                  {
                    UltraGridRow parent = ugr.ParentRow;
                    while (parent.ParentRow != null)
                    {
                      parent = parent.ParentRow;
                    }

                    // Correct number of items in the category
                    ugr.ParentRow.Band.Columns["Head Column"].SetValue(ugr.ParentRow, ugr.ParentRow.ListObject);  // refresh the "Head Column" column to make it hide/show it's not expanded/expanded icon
                  }

                  // Update the row	
                  row.ItemArray = changedItem.ItemArray;

                }
                else
                {
                  // Only a row that is still visible is hidden. It is also deselected, so it does
                  // not stay selected while hidden.
                  if (!ugr.Hidden)
                  {
                    ugr.Hidden = true;
                    if (ugr.Selected) ugr.Selected=false;

                    // Update group when item is hidden by quick search
                    UltraGridRow parent = ugr.ParentRow;
                    while (parent.ParentRow != null)
                    {
                      parent = parent.ParentRow;
                    }
                    ugr.ParentRow.Band.Columns["Head Column"].SetValue(ugr.ParentRow, ugr.ParentRow.ListObject);  // refresh the "Head Column" column to make it hide/show it's not expanded/expanded icon
                  }

                }
                ((UltraGrid)this.ugMain).ResetActiveAppearance();
              }
            }
            else
            {
              // Add item or ignore it
              if (x_AddIfNotExists)
              {
                // The copy is added to _dt, the grid's data source, so the grid shows the new row
                // through its binding.
                foreach (DataRow changedItemsRow in changedItems.Rows)
                {
                  if (Convert.ToInt32(changedItemsRow[VwStockItemsFieldIndex.ID.ToString()]) == ID)
                  {
                    DataRow newRow = source.NewRow();
                    newRow.ItemArray = changedItemsRow.ItemArray;
                    source.Rows.Add(newRow);
                  }
                }
              }
            }
          }

          ((UltraGrid)this.ugMain).EndUpdate(); 
          // Commits the added and overwritten rows, so they do not remain marked as added or
          // modified in _dt.
          source.AcceptChanges();

        }
        //refresh the group counts
        RefreshGroupCounts();

      }

    }
    #endregion RefreshRow


    #region RemoveRows
    /// <summary>
    /// Deletes the grid row of each ID that is present and returns how many were deleted. IDs with
    /// no row are skipped. ChangeNotification passes this method as the removal callback.
    /// </summary>
    public int RemoveRows(List<int> x_ItemDBIDs)
    {
      if (DesignMode) return 0;
      int counter = 0;
      VwStockItemsTypedView source = (VwStockItemsTypedView)_dt;

      foreach (int ID in x_ItemDBIDs)
      {
        source.AcceptChanges();
        UltraGridRow ugr = ((UltraGrid)this.ugMain).GetContainingRow(ID);

        if (ugr != null)
        {
          ((UltraGrid)this.ugMain).DeleteRow(ugr);
          counter ++;
        }
      }
      return counter;

    }
    #endregion RemoveRows

    #region SelectRow
    /// <summary>
    /// Acts only when a caller asked for SelectItemDBID. A found row is selected and the request is
    /// reset to Default, so it is applied once. When the row is missing, the details panel is
    /// cleared and the request stays set, so the next binding tries again.
    /// </summary>
    private void SelectRow()
    {
      if (DesignMode || !ugMain.Visible) return;
      // The Row to select, only for callbak
      SelectAction action = this.PageParameters.SelectAction;

      if (action == SelectAction.SelectItemDBID)
      {
        DataRow row = ugMain.GetDataRow(this.PageParameters.SelectItemDBID);
        if (row != null)
        {
          ((UltraGrid)this.ugMain).SetSelectedRow(row);

          // reset the pageParams now
          this.PageParameters.SelectAction = SelectAction.Default;
        }
        else
        {
          this.stockItemDetails1.Clear();
        }
      }
    }

    #endregion SelectRow 	

    #region ChangeNotification


    /// <summary>
    /// Ignored while the search-and-replace task is running. Otherwise the notification is routed
    /// by DAO type, stock items or listings, to DialogResponseItemList, with RefreshRow and
    /// RemoveRows as callbacks. Notifications of any other type are dropped.
    /// </summary>
    private void ChangeNotification(ChangeNotification x_ChangeNotification)
    {
      if (!TaskExecuter.IsPerformingTaskHandleException(x_ChangeNotification.Data, SearchAndReplaceHandler.SearchTask, this.TaskRefresher, null))
      {
        if (typeof(StockItemDAO).IsAssignableFrom(x_ChangeNotification.Type))
        {
          DialogResponseItemList.HandleStockItems(x_ChangeNotification.ItemDBIDs, x_ChangeNotification.ChangeType, this.Connection, this.RefreshRow, this.RemoveRows);
        }
        else if (typeof(EbayListingDAO).IsAssignableFrom(x_ChangeNotification.Type))
        {
          DialogResponseItemList.HandleEbayListings(x_ChangeNotification.ItemDBIDs, x_ChangeNotification.ChangeType, this.Connection, this.RefreshRow, this.RemoveRows);
        }
      }
    }
    #endregion ChangeNotification

    #region DoDataBinding
    /// <summary>
    /// Binds the table, pushes pending cell edits, allows row deletion and clears the
    /// asynchronous-error flag. An ArgumentException about changing the DataSource is shown to the
    /// user; any other ArgumentException is rethrown. All other exceptions go to ExceptionHelper.
    /// </summary>
    private void DoDataBinding(DataTable x_Table)
    {
      try
      {
        ugMain.DataSource = x_Table;
        ugMain.UpdateData();
        ((UltraGrid)this.ugMain).DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
        _DataSourceAsynchronErrorHandled = false;
      }
      catch (ArgumentException aex)
      {
        if (aex.Message.Contains("Can not change DataSource"))
          this.ShowMessage(aex.Message);
        else
          throw aex;
      }
      catch (Exception e)
      {
        ElviZa.Helpers.ExceptionHelper.HandleException(e, this);
      }
      finally
      {
        // In finally, so the pending selection request is attempted even when binding failed.
        this.SelectRow();  // Select the row which had last been edited or created (via refreshRow();
      }
    }
    #endregion DoDataBinding

    #endregion Refresh

    #region Events

    #region tb_
    private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      // While a new item is open and unsaved, every toolbar click is refused before the base class
      // sees it.
      if (stockItemDetails1.visibleForNewItem == true)
        {this.ShowMessage("Please save new item first", "Warning", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
        return;}

      FormActionButtonClickedEventArgs args = new FormActionButtonClickedEventArgs(e);


      // Let the others do there job
      base.tb_ToolClick(sender, e);
      // Only tools bound to an action reach this switch. Actions not listed here are handled by
      // the base call above alone.
      if (args.Tool.FromAction)
      {
        switch (args.Action)
        {
          case ButtonAction.Edit_Save:
          {
            // A false result means nothing needed saving, so the user is told the item was not
            // edited.
            if (!SaveStockItemIfNessesarry()) 
              this.ShowMessage("You have not edited the item.");
            break;
          }
          case ButtonAction.Edit_Multiedit:
          {
            DoMultiEdit();
            break;
          }
          case ButtonAction.Edit_GenerateItems:
          {
            DoGenerateItems();
            break;
          }
          case ButtonAction.Edit_CloneAndEdit:
          {
            DoCloneStockItems(true);
            break;
          }
          case ButtonAction.Edit_CloneAndNew:
          {
            DoCloneStockItems(false);
            break;
          }
          case ButtonAction.Edit_Translate:
          {
            DoTranslate();
            break;
          }
          case ButtonAction.Tools_UpdateItemsOnAuctionPlatform:
          {
            DoUpdateItemsOnEbay();
            break;
          }
          case ButtonAction.Tools_RevisedItemQuantites:
          {
            DoRevisteItemQuantites();
            break;
          }

          case ButtonAction.Tools_RemoveError:
          {
            DoRemoveErrorMessages();
            break;
          }

        }
      }
    }


    #region BeforeToolDropdown
    private void tb_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
    {
      base.tb_BeforeToolDropdown(sender, e);
    }
    #endregion BeforeToolDropdown


    #endregion tb_

    #region ugLeft_AfterSelectChange
    /// <summary>
    /// The ID is read from the active row and also becomes LastGroupDBID. Only rows of the data
    /// band, not group headers, become the reselect target in PageParameters. When nothing is
    /// selected, -1 is passed to ShowItem, and only if ugMain has an active row.
    /// </summary>
    private void ugLeft_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
      this._ActiveDBID = -1;
      if (ugLeft.Selected.Rows.Count > 0)
      {
        DataRow row = ((DataRowView)this.ugLeft.ActiveRow.ListObject).Row;
        this._ActiveDBID = Convert.ToInt32(row[VwStockItemsFieldIndex.ID.ToString()]);
        this._LastGroupDBID = this._ActiveDBID;
        if (ugLeft.ActiveRow.Band.Index == (int)Bands.Data)
          this.PageParameters.SelectItemDBID = this._ActiveDBID;
      }
      // Show the row in stockItemDetails
      if(((UltraGrid)this.ugMain).ActiveRow != null)
         this.stockItemDetails1.ShowItem(this._ActiveDBID, true);
      this.Tag = "refresh";
    }
    #endregion ugLeft_AfterSelectChange


    #region ugLeft_DoubleClickRow
    private void ugLeft_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
      // Double clicks on band 0 are swallowed; other bands use the base behaviour.
      if (e.Row.Band.Index == 0)
      {
			}
      else
        base.ugLeft_DoubleClickRow(sender, e);
    }
    #endregion ugLeft_DoubleClickRow

    #region ugLeft InitializeLayout
    private void ugLeft_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
    {
      // The Exists test keeps a repeated layout initialisation from adding the sort twice. Title
      // is added as an ascending group-by column of the header band and then hidden.
      if (!e.Layout.Bands[(int)Bands.Header].SortedColumns.Exists(VwStockItemsFieldIndex.Title.ToString()))
      {
        e.Layout.Bands[(int)Bands.Header].SortedColumns.Add(VwStockItemsFieldIndex.Title.ToString(), false, true);
        e.Layout.Bands[(int)Bands.Header].SortedColumns[VwStockItemsFieldIndex.Title.ToString()].Hidden = true;
      }
    }
    #endregion ugLeft_InitializeLayout

    #region ugLeft_InitializeRow
    /// <summary>
    /// Header rows get a bold title. Data rows get image 1 when MissingPicture is above 0 and the
    /// list holds at least two images, and image 0 otherwise. For example, a stored "2" parses to 2
    /// and shows image 1, while "0" shows image 0.
    /// </summary>
    private void ugLeft_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
    {
      // Gruppenzeilen fett markieren
      if (e.Row.Band.Index == (int)Bands.Header)
        e.Row.Cells[VwStockItemsFieldIndex.Title.ToString()].Appearance.FontData.Bold = DefaultableBoolean.True;

      // Icons und Image-Grösse von Artikeln setzen
      if (e.Row.Band.Index == (int)Bands.Data)
      {

				if (e.Row.ListObject != null)
				{

					UltraGridCell missingPicture = e.Row.Cells["MissingPicture"];
					DataRow row = ((DataRowView) e.Row.ListObject).Row;

					if (((System.Int16.Parse(row["MissingPicture"].ToString()) > 0)) && ImageList32.Images.Count > 1)
						e.Row.Cells["MissingPicture"].Appearance.Image = ImageList32.Images[1];
					else
						e.Row.Cells["MissingPicture"].Appearance.Image = ImageList32.Images[0];


				}
      }
    }

    #endregion ugLeft_InitializeRow

    #region ugLeft_BeforeRowDeactivate
    /// <summary>
    /// This handler only ever sets Cancel to false. Its effect is to run the save, with its reload
    /// question, before the selection leaves the active row.
    /// </summary>
    private void ugLeft_BeforeRowDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
    {
			if (ugLeft.ActiveRow != null)
			{
				if (this.SaveStockItemIfNessesarry())
					e.Cancel = false;
				return;
			}
			e.Cancel = false;

			return;
    }
    #endregion ugLeft_BeforeRowDeactivate

    #region ugLeft_BeforeRowsDeleted
    /// <summary>
    /// Asks for confirmation first; Cancel stops the grid from deleting anything. Each row is then
    /// converted to an entity and marked deleted in the table. All entities are deleted in one
    /// call, and the count is reported.
    /// </summary>
    private void ugLeft_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
      ArrayList ar = new ArrayList();
      int ItemId = 0;

      if (ar.Count > 1) // MULTISELECT
      {
        // Ask the ultimate question!
				if (this.ShowMessage(this.ZahlToWord(ar.Count,this) + " " + fmSMartControl.translationProvider.Translate("New auction will be created.") + "\r\n" + fmSMartControl.translationProvider.Translate("Proceed?"), MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question) == DialogResult.Cancel)
        {
          e.Cancel = true;
          return;
        }
      }
      else
      {
        // Only the first row's ID is kept. It is used at the end to decide whether the details
        // panel shows a deleted item.
        DataRow row = ((DataRowView)e.Rows[0].ListObject).Row;
        ItemId = Convert.ToInt32(row[VwStockItemsFieldIndex.ID.ToString()]);

        // Ask if really to delete
				if (this.ShowMessage(fmSMartControl.translationProvider.Translate("New auction will be created.") + "\r\n" + fmSMartControl.translationProvider.Translate("Proceed?"), MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question) == DialogResult.Cancel)
        {
          e.Cancel = true;
          return;
        }
      }

			this.Cursor = Cursors.WaitCursor;
      this.SuspendLayout();

      CollectionClassFactory ccf = new CollectionClassFactory();
      EntityCollection stockItems = ccf.GetCollection(EntityType.StockItemEntity);

      // Create Entity collection
      foreach (UltraGridRow row in e.Rows)
      {
        DataRow dataRow = ((DataRowView)row.ListObject).Row;
        stockItems.Add(ConvertParser.VwStockItemsRowToStockItemEntity((VwStockItemsRow)dataRow));
        // The row is marked deleted in _dt before the database call below.
        dataRow.Delete();
      }

      StockItem.Delete(stockItems, this.Connection);

      if (e.Rows.Length > 0 )
			    this.ShowMessage(fmSMartControl.translationProvider.Translate(ZahlToWord( e.Rows.Length,this.fmSMartControl) + " deleted."), "Information", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Information);
		  

      // Item in stockItemDetails deleten, falls es keine anderen gelöschten Zeilen gibt
      if (this.stockItemDetails1.ItemDBID == ItemId && this.stockItemDetails1.ItemDBID > 0)
      {
        this.stockItemDetails1.visibleForNewItem = false;
        this.stockItemDetails1.Clear();
      }

      this._DataInitialized = false;
      this.ResumeLayout();
			this.Cursor = Cursors.Arrow;
		}
    #endregion ugLeft_BeforeRowsDeleted

    #region ugLeft_Error

    /// <summary>
    /// Grid errors are passed to the base class's resolver for asynchronous data-source errors.
    /// </summary>
    private void ugLeft_Error(object sender, ErrorEventArgs e)
    {
			TryToResolveAsynchronDataSourceError(e);
    }

		#endregion ugLeft_Error

    #region ugLeft_MouseMove

    private void ugLeft_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      this.DoDragDropFromMouseMove(e);
    }

    /// <summary>
    /// Starts a copy drag of DataRow only with the left button pressed over a data-band row.
    /// DoDragDrop blocks until the drag ends, so the ClickedTool check afterwards sees any tool the
    /// drop landed on. Exceptions are reported rather than thrown from the mouse handler.
    /// </summary>
    private void DoDragDropFromMouseMove(MouseEventArgs e)
    {
      UltraGridRow ugr;
      try
      {
        if (DataRow != null)
        {
          if (e.Button == MouseButtons.Left)
          {
            // Check if mouse is over a row and if we can drag and drop
            // it to eBay. Otherwise e.g. groups would be dragged to eBay
            ugr = this.ugLeft.DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(UltraGridRow), false) as UltraGridRow;

            if ((ugr != null) && (ugr.Band.Index == (int)Bands.Data))
            {
              this.TasksToolbar.DoDragDrop(DataRow, DragDropEffects.Copy);
              // Somehow the tasktoolbar loses the tasktoolbar.Click event.
              // We have to do it manually to invoke the correct actions
              if (this.TasksToolbar.ClickedTool != null)
              {
                this.tb_ToolClick(this.TasksToolbar, new ToolClickEventArgs(this.TasksToolbar.ClickedTool, null));
                this.TasksToolbar.ClickedTool = null;
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptionHelper.HandleException(ex, this);
      }
      finally
      {
        // Row reference was added in ugLeft_DragOver (AddNullRows in GUIHelper)
        // Reset it after goinf over the ugLeft grid to avoid that when dragging and dropping 
        // Further items got deleted
        if (this.ugLeft.ActiveRow != null)
          this.ugLeft.ActiveRow.IsNullRowInGridView = false;
      }
    }
    #endregion ugLeft_MouseMove

    #region stockItemDetails1 Events

    /// <summary>
    /// visibleForNewItem is true only while LoadData(true) runs. counter = 1 tells
    /// SaveStockItemIfNessesarry to take the original ID from the load options. The list reload
    /// comes last, after the panel has loaded.
    /// </summary>
    private void stockItemDetails1_AfterAddNew(object sender, EventArgs args)
    {
      
      this.stockItemDetails1.visibleForNewItem = true;
      this.stockItemDetails1.Visible = true;
      this.stockItemDetails1.LoadData(true);
      this.stockItemDetails1.visibleForNewItem = false;
      this.stockItemDetails1.counter = 1;
      this.RefreshContentInternal2();
    }

    /// <summary>
    /// The panel is cleared only when something was actually saved; a panel with nothing to save is
    /// left as it is.
    /// </summary>
    private void stockItemDetails1_BeforeAddNew(object sender, EventArgs args)
    {
      if (this.SaveStockItemIfNessesarry())
      {
        this.stockItemDetails1.Clear();
      }
    }

    #endregion Auction Details1 Events

    #endregion Events

    #region Button on the Stockitem page Events
    #region Generate Auctions
    /// <summary>
    /// Works on the active row only, or on none. After Execute, it reloads the whole list and
    /// selects the item shown in the details panel. The listener passed in routes the dialog's
    /// notifications to ChangeNotification. The MdiParent cast needs an FMain parent.
    /// </summary>
    private void DoGenerateItems()
    {
      UltraGridRow row = ugMain.ActiveRow;


      DataRow[] dr = (row == null ? null : new DataRow[] { ((DataRowView)row.ListObject).Row });

      if (GenerateItemsDialog.Check(dr, this.ShowMessage, this.Connection))
      {
        ugMain.UpdateData();
				GenerateItemsDialog.Execute(this.ugLeft, this.ugLeft.DisplayLayout.Bands[0].Columns[VwStockItemsFieldIndex.ID.ToString()], dr, new DataRow[] { }, new ChangeNotificationListener(ChangeNotification), ((FMain)this.MdiParent).BaseDialogPointer, this.Connection);
        this.DbLoadHasBeenDone = false;
        RefreshContent(SelectAction.SelectItemDBID, this.stockItemDetails1.ItemDBID, Refresh_Flags.ReloadData | Refresh_Flags.UpdateView);
      }
    }
    #endregion Generate Auction
    #region MultiEdit
		/// <summary>
		/// The selected IDs are validated before the modal dialog opens. The dialog is disposed
		/// right after it closes.
		/// </summary>
		private void DoMultiEdit()
		{
			ArrayList x_SelectedRows = GetSelectedIDs();
      if (MultiEditDialog.Check(x_SelectedRows, this.ShowMessage, this.Connection))
      {
        MultiEditDialog med = new MultiEditDialog(x_SelectedRows, this.Connection, this.FormClass, ((FMain)this.MdiParent).BaseDialogPointer);
				med.ShowDialog(this);

				med.Dispose();

      }

		}
    #endregion MultiEdit

    #region Translate
		/// <summary>
		/// Any open item is saved and the panel cleared first, so the translation reads stored
		/// data. Each selected item is translated and saved on success, and ignoreRest stops the
		/// loop early. One refresh question follows if anything succeeded.
		/// </summary>
		private void DoTranslate()
		{


			// do Translate
			int status = 0, successCount = 0, uncompletedCount = 0, errorCount = 0;
			bool ignoreRest = false;

			if (this.stockItemDetails1.Visible)
			{
				this.stockItemDetails1.bnSave_Click(this, new EventArgs()); // Items stored in DB
				this.stockItemDetails1.Clear();
			}

			ArrayList ars = GetSelectedIDs();
			foreach (int itemdbid in ars)
			{
				StockItem sa = new StockItem(itemdbid, this.Connection);
				int tmpResult = TranslaterHelper.Translate(sa, out ignoreRest);
				// status is overwritten on each pass, so the final status dialog reports the last
				// item's result. For example, success and then error gives error, with a count of
				// 2.
				status = tmpResult;

				switch (tmpResult)
				{
					case (int)TranslaterHelper.TranslationStatus.TRANSLATION_SUCCESS:
						// When whichSTockItemInMDIIsShowP1 returns -1, the saved item is also
						// opened in the translations view of the form class's AuctionFormClass,
						// and a message is shown for each such item.
						if (whichSTockItemInMDIIsShowP1() == -1)
						{
							sa.Save();
							FMdiStockItems f = ((FMain)this.MdiParent).OpenMdiFormOrShowIt(this.FormClass.AuctionFormClass, "", itemdbid, null, null, TranslateType.StockItems, NavLinkAppearance.TranslationsOf);

							this.ShowMessage(fmSMartControl.translationProvider.Translate("Auction was saved.") + "\r\n" + fmSMartControl.translationProvider.Translate("Do you want to refresh the data from the database?"));
						}
						else
						{
							sa.Save();
						}
						successCount++;
						break;

					case (int)TranslaterHelper.TranslationStatus.TRANSLATION_INCOMPLETE:
						uncompletedCount++;
						break;

					case (int)TranslaterHelper.TranslationStatus.TRANSLATION_ERROR:
						errorCount++;
						break;
				}
				if (ignoreRest)
					break;
			}

			DialogResult x_DialogResult;

			if (successCount > 0)
			{
				// RefreshContent runs only when this ShowMessage overload returns true.
				if (this.ShowMessage(fmSMartControl.translationProvider.Translate("Auction was saved.") + "\r\n" + fmSMartControl.translationProvider.Translate("Do you want to refresh the data from the database?"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, MessageBoxIcon.Question, out x_DialogResult))
				  RefreshContent(SelectAction.Default);  // Save The Data
			}

			TranslaterHelper.TranslationStatusDialog(status, ars.Count, this.fmSMartControl);
		}

		#endregion Translate

    #region UpdateItemsOnEbay
    /// <summary>
    /// The selected IDs are converted to an int array for the dialog. UpdateData commits pending
    /// grid edits before the update runs. updateAllSelected is true when the popup tool's Tag is
    /// set. tb_ToolClick is handed to the dialog as a callback.
    /// </summary>
    private void DoUpdateItemsOnEbay()
    {
      UltraGridRow row = ugMain.ActiveRow;

      ArrayList selectedItems = GetSelectedIDs();
      int[] itemids = new int[selectedItems.Count];

      for (int i = 0; i < selectedItems.Count; i++)
      {
        itemids[i] = Convert.ToInt32(selectedItems[i]);
      }

      if (UpdateItemsDialog.Check(itemids))
      {
        ugMain.UpdateData();
				bool updateAllSelected = (this.TasksToolbar.Tools[ButtonAction.Tools_UpdateItemsOnAuctionPlatform.ToString()] as PopupMenuTool).SharedProps.Tag != null;
        UpdateItemsDialog.Execute(itemids, ChangeType.UpdateItemToEbay, this.Connection, this.tb_ToolClick, updateAllSelected, ((FMain)this.MdiParent).BaseDialogPointer);
      }
    }
    #endregion UpdateItemsOnEbay

    #region RevisedQuantites
    /// <summary>
    /// Same pattern as DoUpdateItemsOnEbay: validate the selected IDs, commit grid edits, then
    /// execute with the quantity change type.
    /// </summary>
    private void DoRevisteItemQuantites()
    {
      UltraGridRow row = ugMain.ActiveRow;

      ArrayList selectedItems = GetSelectedIDs();
      int[] itemids = new int[selectedItems.Count];

      for (int i = 0; i < selectedItems.Count; i++)
      {
        itemids[i] = Convert.ToInt32(selectedItems[i]);
      }

      if (RisedQuantitesDialog.Check(itemids, this.ShowMessage))
      {
        ugMain.UpdateData();
        RisedQuantitesDialog.Execute(itemids, ChangeType.RiseAuctionQuantity, this.Connection);
      }
    }
    #endregion 	RevisedQuantites

    #region RemoveErrorMessage
    /// <summary>
    /// Same pattern: validate the selected IDs, commit grid edits, then remove the items' messages.
    /// </summary>
    private void DoRemoveErrorMessages()
    {
      UltraGridRow row = ugMain.ActiveRow;

      ArrayList selectedItems = GetSelectedIDs();
      int[] itemids = new int[selectedItems.Count];

      for (int i = 0; i < selectedItems.Count; i++)
      {
        itemids[i] = Convert.ToInt32(selectedItems[i]);
      }

      if (RemoveMessagesDialog.Check(itemids, this.ShowMessage))
      {
        ugMain.UpdateData();
				RemoveMessagesDialog.Execute(itemids, ChangeType.RemoveItemMessages, this.Connection, ((FMain)this.MdiParent).BaseDialogPointer);
      }
    }
    #endregion RemoveErrorMessage

    #region CloneStockItems
    private void DoCloneStockItems(bool x_OpenItemForEditing)
    {
      if (this.SaveStockItemIfNessesarry() || this.stockItemDetails1.ItemDBID > 0)
      {
				// Any pending edit is saved before cloning, so the clone copies what is stored.
				// Cloning is skipped when no stored item is shown and nothing was saved.
				int clonedID = ((FMain)this.MdiParent).CreateNewStockItemTemplate_FromOtherTemplate(this.stockItemDetails1.ItemDBID, x_OpenItemForEditing);
        // A result of 0 or less means no clone was made, and nothing further happens.
        if (clonedID > 0)
        {
          if (x_OpenItemForEditing)
          {
            // Navigating to the main stock item page through a simulated toolbar click runs the
            // normal navigation. Setting SelectItemDBID afterwards makes SelectRow pick the clone
            // on the next binding.
            tb_ToolClick(this.TasksToolbar, new ToolClickEventArgs(this.TasksToolbar.Tools[ButtonAction.Nav_Group_Header_Main_StockItems.ToString()], null));
            this.PageParameters.SelectItemDBID = clonedID;
            // StockItemDetails.ItemDBID gets updated after LoadData, so they are equal
						this.stockItemDetails1.LoadData();
          }
        }
      }
    }
    #endregion CloneStockItems
    #endregion Button on the StockItem Pag

    #region Dispose
    /// <summary> 
    /// Bereinigung aller verwendeten Ressourcen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.ResumeLayout();

        // Unregistrieren nachdem die Standardregistrierungen vorgenommen wurden, Reihenfolge ist wichtig
        FChangeNotificationManager.Unregister(this._ChangeNotificationListener);

        if (this._ChangeNotificationListener != null)
        {
          this._ChangeNotificationListener.Dispose();
          this._ChangeNotificationListener = null;
        }

        // Unregistrieren nachdem die StandardRegistrierungen vorgenommen wurden, die Reihenfolge ist wichtig
        // Mono disposes a closed MDI child twice; the helper is gone the second time.
        this._UserPermissionControlHelper?.Dispose();
        this._UserPermissionControlHelper = null;

        if (this.components != null)
        {
          this.components.Dispose();
          this.components = null;
        }

        // Dropping the table reference releases the loaded data along with the form.
        this._dt = null;
        this.components = null;
      }
      base.Dispose(disposing);
    }
    #endregion Dispose

    #region Komponenten-Designer generierter Code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung - 
    /// der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			this.btnReset = new Infragistics.Win.Misc.UltraButton();
			this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.btnNew = new Infragistics.Win.Misc.UltraButton();
			this.stockItemDetails1 = new ElviZa.Controls.Items.StockItemDetails();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnReset
			// 
			this.btnReset.Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReset.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			this.btnReset.Appearance.Image = Images.Edit_Undo_32;
			this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnReset.Location = new System.Drawing.Point(520, 5);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(129, 46);
			this.btnReset.TabIndex = 1;
			this.btnReset.Text = "Discard ALL Changes";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// appStyleManager1
			// 
			this.appStyleManager1.PanelDefaultAppearanceApplyStyle = ElviZa.AppStyle.PanelDefaultAppearanceApplyStyle.Gradient75AnthraciteGreyGradient;
			// 
			// btnSave
			// 
			this.btnSave.Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			this.btnSave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnSave.Location = new System.Drawing.Point(384, 5);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(129, 46);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save Changes";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.BackgroundImageBackColor = System.Drawing.Color.Transparent;
			this.ultraPanel1.CausesValidation = false;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.btnNew);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnSave);
			this.ultraPanel1.ClientArea.Controls.Add(this.btnReset);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraPanel1.Location = new System.Drawing.Point(5, 536);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(673, 56);
			this.ultraPanel1.TabIndex = 7;
			// 
			// btnNew
			// 
			this.btnNew.Appearance.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNew.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			this.btnNew.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
			this.btnNew.Location = new System.Drawing.Point(247, 5);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(129, 46);
			this.btnNew.TabIndex = 3;
			this.btnNew.Text = "Save and New";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// stockItemDetails1
			// 
			this.stockItemDetails1.AutoRevisiting = false;
			this.stockItemDetails1.BackColor = System.Drawing.Color.Transparent;
			this.stockItemDetails1.ChangeNotificationListener = null;
			this.stockItemDetails1.CurrentClickMode = ElviZa.Controls.ItemModeClick.Normal;
			this.stockItemDetails1.CurrentItemInMdi = ElviZa.Controls.StockItemInMdi.StockItem;
			this.stockItemDetails1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.stockItemDetails1.DataGridHeight = 550;
			this.stockItemDetails1.EbayDigitalDownload = false;
			this.stockItemDetails1.IgnoreSettings = ElviZa.Controls.Items.IgnoreSettings.Nothing;
			this.stockItemDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stockItemDetails1.Location = new System.Drawing.Point(5, 5);
			this.stockItemDetails1.Name = "stockItemDetails1";
			this.stockItemDetails1.ParentForm = this;
			this.stockItemDetails1.ProductsMandatory = false;
			this.stockItemDetails1.Size = new System.Drawing.Size(673, 525);
			this.stockItemDetails1.StockItemDeleted = false;
			this.stockItemDetails1.TabIndex = 0;
			this.stockItemDetails1.TaskRefresher = null;
			this.stockItemDetails1.VwStockItemTypedView = null;
			// 
			// FMdiStockItems
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.ClientSize = new System.Drawing.Size(686, 690);
			this.pnlRight.ClientArea.Controls.Add(this.stockItemDetails1);
			this.pnlRight.ClientArea.Controls.Add(this.ultraPanel1);
			this.Name = "FMdiStockItems";
			this.Text = "Items";
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

    }
    #endregion Komponenten-Designer generierter Code

    private System.ComponentModel.IContainer components;
    private ElviZa.Controls.Items.StockItemDetails stockItemDetails1;
    private ElviZa.AppStyle.AppStyleManager appStyleManager1;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private Infragistics.Win.Misc.UltraButton btnReset;
    private Infragistics.Win.Misc.UltraButton btnSave;
    private Infragistics.Win.Misc.UltraButton btnNew;
	
    private void btnReset_Click(object sender, EventArgs e)
    {
			//Now ResetChanges restores the current auction's title sent to it
			this.stockItemDetails1.ResetChanges();
    }

    /// <summary>
    /// AdjustCurrentPage runs before saving. Unlike toolbar Save, the result is ignored, so no
    /// not-edited message appears. Any exception is shown to the user instead of propagating.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
      try
      {
        this.stockItemDetails1.AdjustCurrentPage();
        this.SaveStockItemIfNessesarry();
      }
      catch (Exception ex)
      {
        this.ShowMessage(ex);
      }
    }

    /// <summary>
    /// Simulates the toolbar's new-item tool, so the click passes the unsaved-new-item guard and
    /// the base handling in tb_ToolClick.
    /// </summary>
    private void btnNew_Click(object sender, EventArgs e)
    {
      tb_ToolClick(this.TasksToolbar, new ToolClickEventArgs(this.TasksToolbar.Tools[ButtonAction.Nav_Group_Header_Main_NewStockItem.ToString()], null));
    }
  }
}
