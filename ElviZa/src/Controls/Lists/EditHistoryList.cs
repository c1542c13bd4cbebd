/*
 * Shows history entries in a paged Infragistics grid for one of three targets, chosen by which
 * init method runs: a document's edit history, an app user's activity, or an app user's security
 * entries only. Each init method sets _Mode and the target ID, then LoadGridContent builds a
 * Hashtable filter for the history manager and InitContent binds the returned DataTable. Only
 * document mode also counts pages, through an LLBLGen predicate that AddViewModeFilter builds from
 * the same mode. A pager click reloads the current mode and target with the new page number. While
 * rows bind, InitializeRow replaces the stored enum names in Type and Importance with localized
 * text, and InitializeLayout shapes the columns for the mode. The active row's full description is
 * shown as a tooltip on mouse move and in a reusable read-only text window on double-click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ElviZa.Data;
using ElviZa.BLL.Managers;
using ElviZa.UI;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Paged grid of history entries in three modes: one document's edit history, one app user's
    /// activity, or one app user's security entries only.
    /// </summary>
    public class EditHistoryList : UserControl
    {
        #region Fields

        /// <summary>
        /// Viewer window for a row's full description; it is created on demand in
        /// ug_DoubleClickCell and set back to null by _FTextEditor_FormClosed.
        /// </summary>
        ElviZa.Forms.NonMDI.Edit.FTextEditor _FTextEditor;

        /// <summary>
        /// Target of DocumentEditHistory mode; it is sent as KEY_DOCUMENT_DBID in the grid query
        /// and compared with HistoryFields.OrderDBID in the page count.
        /// </summary>
        int _DocumentDBID;
        /// <summary>
        /// Target of both app-user modes; the activity and security queries and predicates both
        /// filter on it.
        /// </summary>
        int _AppUserDBID;

        /// <summary>
        /// Selects the query in LoadGridContent, the predicate in AddViewModeFilter, the column
        /// layout and the description format. Each init method sets it before it loads anything.
        /// </summary>
        ViewMode _Mode = ViewMode.DocumentEditHistory;

        /// <summary>
        /// Pages are counted from 1 and start at page 1, 20 entries per page. _CurrentPage is not
        /// reset when a new init call switches mode or target.
        /// </summary>
        int _CurrentPage = 1;
        /// <summary>
        /// Sent to the history manager as KEY_PAGE_SIZE, and also used as the divisor in
        /// LoadPageCount, so changing it changes both the rows per page and the page count
        /// together.
        /// </summary>
        int _PageSize = 20;

        /// <summary>
        /// One tooltip is shared by all rows; only its text changes as the active row changes.
        /// </summary>
        Infragistics.Win.ToolTip _FullInfoToolTip = null;

        /// <summary>
        /// Keys for cells that are addressed by name; Type is the column that InitializeRow
        /// rewrites and that the change-type value list is bound to.
        /// </summary>
        private class Columns
        {
            public const string Username = "Username";
            public const string Type = "Type";
        }

        /// <summary>
        /// The three views this list can show; the same control instance switches between them when
        /// a different init method is called.
        /// </summary>
        private enum ViewMode
        {
            DocumentEditHistory = 0,
            AppUserActivityHistory = 1,
            AppUserSecurityHistory = 2
        }
        #endregion

        public EditHistoryList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the rows are reloaded on a page change; passing 0 keeps the pager's existing page
        /// count.
        /// </summary>
        private void pager_PagerItemClicked(object sender, ElviZa.Controls.Misc.PagerItemClickedEventArgs args)
        {
            // The page is stored before the reload because LoadGridContent reads _CurrentPage into
            // the filter. Mode and target are kept from the last init call.
            _CurrentPage = args.Value;
            DataTable x_History = LoadGridContent();
            InitContent(x_History, 0);

        }

        #region History List

        /// <summary>
        /// Only this entry point computes a page count; the app-user modes pass 0, so the pager
        /// keeps whatever count it already had.
        /// </summary>
        public void InitDocumentEditHistory(int x_DocumentDBID)
        {

            // The mode must be set first, because both LoadGridContent and LoadPageCount read it
            // to choose their filter.
            _Mode = ViewMode.DocumentEditHistory;

            // Rows and page count are both loaded for the same document, so the pager matches the
            // bound rows.
            _DocumentDBID = x_DocumentDBID;
            DataTable x_History = LoadGridContent();
            int x_TotalPageCount = LoadPageCount();

            InitContent(x_History, x_TotalPageCount);


        }

        /// <summary>
        /// A count of 0 or less leaves pager.PageCount unchanged.
        /// </summary>
        void InitContent(DataTable x_DataSource, int x_TotalPageCount)
        {
            // Rebinding gives the grid new rows, and InitializeRow then translates Type and
            // Importance on each of them.
            ug.DataSource = x_DataSource;
            // Zero is used both as "keep the current count" and as the result for an empty
            // history, so a document with no entries leaves the previous page count in the pager.
            if (x_TotalPageCount > 0)
            {
                pager.PageCount = x_TotalPageCount;
            }
            
        }

        #endregion

        #region AppUser Activity
        /// <summary>
        /// Runs the load in the background with the grid disabled. The grid is enabled again on
        /// both success and error; an error leaves the old data in place.
        /// </summary>
        public void InitAppUserActivityHistoryAsync(int x_AppUserDBID, bool x_ShowOnlySecurityEntries, bool x_Wait)
        {
            // Activity mode is the default for this method; the flag below can only move it to
            // security mode.
            _Mode = ViewMode.AppUserActivityHistory;
            _AppUserDBID = x_AppUserDBID;

           
            if (x_ShowOnlySecurityEntries)
            {
                // Security mode hides the pager, so only the current page is ever shown in it.
                _Mode = ViewMode.AppUserSecurityHistory;
                // With the pager hidden, no PagerItemClicked event comes, so _CurrentPage stays as
                // it was when this call ran.
                pager.Visible = false;
            }

            // The grid is disabled while the load runs, so the user cannot click or page on the
            // old rows in the meantime.
            ug.Enabled = false;
            // The success callback binds the result with a page count of 0, so the pager count
            // stays as it was; the error callback only re-enables the grid. x_Wait is passed
            // through to Run unchanged.
            LongRunningOperationHandler.Run(this, LoadGridContentAsync, x_Result => { InitContent(x_Result, 0); ug.Enabled = true; }, x_Error => { ug.Enabled = true; }, x_Wait);
        }

        /// <summary>
        /// Same mode and pager handling as the async version, but the rows are loaded and bound on
        /// the calling thread before this method returns.
        /// </summary>
        public void InitAppUserActivityHistory(int x_AppUserDBID, bool x_ShowOnlySecurityEntries)
        {
            
            _Mode = ViewMode.AppUserActivityHistory;

            _AppUserDBID = x_AppUserDBID;
            if (x_ShowOnlySecurityEntries)
            {
                _Mode = ViewMode.AppUserSecurityHistory;
                pager.Visible = false;
            }

            // Passing 0 keeps the pager's page count, because no page count is loaded in the
            // app-user modes.
            InitContent(LoadGridContent(), 0);
        }

        #endregion

        /// <summary>
        /// Shows the edit history of x_Entity (an app user: his activity). Returns the number of entries shown, 0 when there
        /// are none, -1 when the list keeps no history for the entity's type. Called by AppUserEditor.
        /// </summary>
        public int Load(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 x_Entity)
        {
            // The cast decides the return value: any entity that is not an AppUsersEntity gives -1
            // without touching the grid.
            ElviZa.DAL.EntityClasses.AppUsersEntity x_AppUser = x_Entity as ElviZa.DAL.EntityClasses.AppUsersEntity;
            if (x_AppUser == null)
                return -1;
            // Always false, so Load shows the full activity view and never the security-only view.
            InitAppUserActivityHistory(x_AppUser.ID, false);
            // The count is read back from the bound table, so it is the number of rows on the
            // current page, at most _PageSize, not the total number of entries.
            DataTable x_Table = ug.DataSource as DataTable;
            return x_Table == null ? 0 : x_Table.Rows.Count;
        }

        /// <summary>
        /// A named method so LoadGridContent can be passed to LongRunningOperationHandler.Run as
        /// the work delegate.
        /// </summary>
        DataTable LoadGridContentAsync()
        {
            return LoadGridContent();
        }

        /// <summary>
        /// Builds the key/value filter for the history manager from the current mode, page and page
        /// size. An unknown mode returns an empty table.
        /// </summary>
        DataTable LoadGridContent()
        {
            Hashtable x_Filter = new Hashtable();

            // The page keys are added in every mode, so each query is paged the same way.
            x_Filter.Add(HistoryProvider.KEY_PAGE, _CurrentPage);
            x_Filter.Add(HistoryProvider.KEY_PAGE_SIZE, _PageSize);

            DataTable x_HistoryTable = new DataTable(); ;

            switch (_Mode)
            {
                // Each case adds exactly one target key and calls its own manager method; both
                // app-user modes use KEY_APPUSER_DBID and differ only in the method called.
                case ViewMode.DocumentEditHistory:
                    x_Filter.Add(HistoryProvider.KEY_DOCUMENT_DBID, _DocumentDBID);
                    x_HistoryTable = Global.EbaySessionMgr.HistoryMgr.GetDataTableForNotesView(x_Filter);
                    break;
                case ViewMode.AppUserActivityHistory:
                    x_Filter.Add(HistoryProvider.KEY_APPUSER_DBID, _AppUserDBID);
                    x_HistoryTable = Global.EbaySessionMgr.HistoryMgr.GetDataTableForAppUserActivityView(x_Filter);
                    break;
                case ViewMode.AppUserSecurityHistory:
                    x_Filter.Add(HistoryProvider.KEY_APPUSER_DBID, _AppUserDBID);
                    x_HistoryTable = Global.EbaySessionMgr.HistoryMgr.GetDataTableForAppUserSecurityView(x_Filter);
                    break;
            }
            return x_HistoryTable;
        }

        /// <summary>
        /// Builds the same mode restriction as LoadGridContent, but as an LLBLGen predicate for the
        /// page-count query. The two methods must stay in step, or the page count will not match
        /// the rows shown.
        /// </summary>
        void AddViewModeFilter(SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket x_Filter)
        {
            switch (_Mode)
            {
                case ViewMode.DocumentEditHistory:
                    // The predicate column is OrderDBID while the grid query sends
                    // KEY_DOCUMENT_DBID, so both must refer to the same document ID for the counts
                    // to agree.
                    x_Filter.PredicateExpression.Add(DAL.HelperClasses.HistoryFields.OrderDBID == _DocumentDBID);
                    break;
                case ViewMode.AppUserActivityHistory:
                    x_Filter.PredicateExpression.Add(DAL.HelperClasses.HistoryFields.AppUserDBID == _AppUserDBID);
                    break;
                case ViewMode.AppUserSecurityHistory:
                    // Security mode adds two conditions joined with AND: the security flag equal
                    // to 1 and the app user ID.
                    x_Filter.PredicateExpression.Add(DAL.HelperClasses.HistoryFields.IsSecurityRelated == 1);
                    x_Filter.PredicateExpression.AddWithAnd(DAL.HelperClasses.HistoryFields.AppUserDBID == _AppUserDBID);
                    break;
            }
        }


        /// <summary>
        /// Same as LoadPageCount; nothing in it runs asynchronously.
        /// </summary>
        public int LoadPageCountAsync()
        {
            int x_PageCount = 0;

            SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket x_Filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

            this.AddViewModeFilter(x_Filter);

            // Same ceiling division as LoadPageCount, on a predicate built the same way.
            x_PageCount = (Global.EbaySessionMgr.DBConnector.Adapter.GetDbCount(new DAL.FactoryClasses.HistoryEntityFactory().CreateFields(), x_Filter) + _PageSize - 1) / _PageSize;
           
            return x_PageCount;
        }

        public int LoadPageCount()
        {
            int x_PageCount = 0;

            SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket x_Filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

            AddViewModeFilter(x_Filter);

            // Rounds up to whole pages. With 41 matching rows and _PageSize 20: (41 + 19) / 20 =
            // 60 / 20 = 3 pages; 40 rows give 59 / 20 = 2; 0 rows give 19 / 20 = 0.
            x_PageCount = (Global.EbaySessionMgr.DBConnector.Adapter.GetDbCount(new DAL.FactoryClasses.HistoryEntityFactory().CreateFields(), x_Filter) + _PageSize - 1) / _PageSize;
     

            return x_PageCount;
        }

        /// <summary>
        /// Maps a change type to its localized text. Unlisted types give an empty string, so new
        /// enum members need a case here.
        /// </summary>
        private string GetGermanTypeOfChange(ElviZa.BLL.Managers.HistoryManager.TypeOfChange x_TypeOfChange)
        {

            switch (x_TypeOfChange)
            {

                // Each key is "TypeOfChange." followed by the member name, so a renamed enum
                // member also needs its localization key renamed.
                case BLL.Managers.HistoryManager.TypeOfChange.AppUserLevelChanged:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AppUserLevelChanged");

                case BLL.Managers.HistoryManager.TypeOfChange.AppUserNameChanged:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AppUserNameChanged");

                case BLL.Managers.HistoryManager.TypeOfChange.AppUserLogin:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AppUserLogin");

                case BLL.Managers.HistoryManager.TypeOfChange.AppUserInitialSolvencyDateChange:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AppUserInitialSolvencyDateChange");

                case BLL.Managers.HistoryManager.TypeOfChange.Created:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Created");

                case BLL.Managers.HistoryManager.TypeOfChange.Deleted:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Deleted");

                case BLL.Managers.HistoryManager.TypeOfChange.FieldChanged:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.FieldChanged");

                case BLL.Managers.HistoryManager.TypeOfChange.ImageAdded:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.ImageAdded");

                case BLL.Managers.HistoryManager.TypeOfChange.ImageRemoved:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.ImageRemoved");

                case BLL.Managers.HistoryManager.TypeOfChange.Note:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Note");

                case BLL.Managers.HistoryManager.TypeOfChange.PaymentDone:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.PaymentDone");

                case BLL.Managers.HistoryManager.TypeOfChange.PaymentReverting:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.PaymentReverting");

                case BLL.Managers.HistoryManager.TypeOfChange.Reminder:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Reminder");

                case BLL.Managers.HistoryManager.TypeOfChange.Paid:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Paid");

                case BLL.Managers.HistoryManager.TypeOfChange.Printed:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Printed");

                case BLL.Managers.HistoryManager.TypeOfChange.PrintedForExport:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.PrintedForExport");

                case BLL.Managers.HistoryManager.TypeOfChange.Mailed:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Mailed");

                case BLL.Managers.HistoryManager.TypeOfChange.EMailSent:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.EMailSent");

                case BLL.Managers.HistoryManager.TypeOfChange.Exported:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Exported");

                case BLL.Managers.HistoryManager.TypeOfChange.Reverted:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Reverted");

                case BLL.Managers.HistoryManager.TypeOfChange.Cancelled:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Cancelled");

                case BLL.Managers.HistoryManager.TypeOfChange.EbayStatusChange:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.EbayStatusChange");

                case BLL.Managers.HistoryManager.TypeOfChange.StockMovement:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.StockMovement");

                case BLL.Managers.HistoryManager.TypeOfChange.PutBackToWork:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.PutBackToWork");

                case BLL.Managers.HistoryManager.TypeOfChange.ColorChanged:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.ColorChanged");

                case BLL.Managers.HistoryManager.TypeOfChange.StockCalculationHasChanged:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.StockCalculationHasChanged");

                case BLL.Managers.HistoryManager.TypeOfChange.AutoImportJobStarted:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AutoImportJobStarted");

                case BLL.Managers.HistoryManager.TypeOfChange.EBayImport:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.EBayImport");

                case BLL.Managers.HistoryManager.TypeOfChange.EMailImport:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.EMailImport");

                case BLL.Managers.HistoryManager.TypeOfChange.AutoExportJobStarted:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AutoExportJobStarted");

                case BLL.Managers.HistoryManager.TypeOfChange.AmazonSubscriptionAutoConfigFinished:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AmazonSubscriptionAutoConfigFinished");

                case BLL.Managers.HistoryManager.TypeOfChange.AmazonSubscriptionConfgChangedByManager:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.AmazonSubscriptionConfgChangedByManager");

                case BLL.Managers.HistoryManager.TypeOfChange.BackupForDeletionExported:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.BackupForDeletionExported");

                case BLL.Managers.HistoryManager.TypeOfChange.BackupForDeletionUploaded:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.BackupForDeletionUploaded");

                case BLL.Managers.HistoryManager.TypeOfChange.CopyingInProgress:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.CopyingInProgress");

                case BLL.Managers.HistoryManager.TypeOfChange.Edit:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Edit");

                case BLL.Managers.HistoryManager.TypeOfChange.CommitByExternTool:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.CommitByExternTool");

                case BLL.Managers.HistoryManager.TypeOfChange.NoChanges:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.NoChanges");

                case BLL.Managers.HistoryManager.TypeOfChange.Posted:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.Posted");

                case BLL.Managers.HistoryManager.TypeOfChange.StockItemPurchaseCreated:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.StockItemPurchaseCreated");

                case BLL.Managers.HistoryManager.TypeOfChange.StockItemPurchaseRevoked:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.StockItemPurchaseRevoked");

                case BLL.Managers.HistoryManager.TypeOfChange.StockItemCopiedLocal:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.StockItemCopiedLocal");

                case BLL.Managers.HistoryManager.TypeOfChange.StockItemCopiedBetweenDBHost:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.StockItemCopiedBetweenDBHost");

                case BLL.Managers.HistoryManager.TypeOfChange.ImageAssignmentUrlImportJobsStarted:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.ImageAssignmentUrlImportJobsStarted");

                case BLL.Managers.HistoryManager.TypeOfChange.TemplateImageRemovedInClipArt:
                    return ElviZa.Base.Localization.Translate("TypeOfChange.TemplateImageRemovedInClipArt");

                default:
                    return "";
            }


        }

        /// <summary>
        /// Maps an importance level to its localized text; unknown values give an empty string.
        /// </summary>
        private string GetGermanImportance(ElviZa.BLL.Managers.HistoryManager.Importance x_Importance)
        {
            // Keys follow the pattern "Importance." plus the member name, including the lower-case
            // none.
            switch (x_Importance)
            {
                case BLL.Managers.HistoryManager.Importance.High:
                    return ElviZa.Base.Localization.Translate("Importance.High");

                case BLL.Managers.HistoryManager.Importance.Low:
                    return ElviZa.Base.Localization.Translate("Importance.Low");

                case BLL.Managers.HistoryManager.Importance.Medium:
                    return ElviZa.Base.Localization.Translate("Importance.Medium");

                case BLL.Managers.HistoryManager.Importance.none:
                    return ElviZa.Base.Localization.Translate("Importance.none");

                default:
                    return "";
            }
        }

        /// <summary>
        /// Binds the value list to the Type column and sets localized display text for the image
        /// keys it recognizes. Keys it does not recognize keep their existing text.
        /// </summary>
        private void SetValueListForChangeType(UltraGridBand x_b, ValueList x_Valuelist)
        {

            // The value list is bound first and its items are relabeled in place afterwards, so
            // the grid shows the new texts for the items this method recognizes.
            x_b.Columns[Columns.Type].ValueList = x_Valuelist;

            foreach (ValueListItem x_ValueListItem in x_Valuelist.ValueListItems)
            {
                // Matching uses the exact, case-sensitive text of DataValue, and the first
                // matching branch sets the text.
                if (x_ValueListItem.DataValue.ToString().Equals("imgPaid"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Paid");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgPrinted"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Printed");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgbPrintedForExport"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.PrintedForExport");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgMailed"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Mailed");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgEmailSent"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.EMailSent");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgExported"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Exported");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgLogin"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Login");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgReverted"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Reverted");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgCancelled"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.Cancelled");

                else if (x_ValueListItem.DataValue.ToString().Equals("imgEbayStatusChange"))
                    x_ValueListItem.DisplayText = ElviZa.Base.Localization.Translate("TypeOfChange.EbayStatusChange");
            }
        }

        #region UI Events

        /// <summary>
        /// The tooltip follows the active row, not the row under the mouse. One tooltip instance is
        /// created lazily and reused.
        /// </summary>
        private void ug_MouseMove(object sender, MouseEventArgs e)
        {
            // The active row is used on purpose, so moving the mouse over other rows does not
            // change the text shown.
            Infragistics.Win.UltraWinGrid.UltraGridRow x_Row = this.ug.ActiveRow;

            if (x_Row != null)
            {
                // The description is rebuilt on every mouse move, which is why the text is only
                // set again when it has changed.
                string x_HelpText = this.GetHistoryDescriptionFull(x_Row);

                // The first move creates the tooltip bound to the grid; later moves reuse that
                // same instance.
                if (_FullInfoToolTip == null)
                {
                    _FullInfoToolTip = new Infragistics.Win.ToolTip(this.ug);
                    _FullInfoToolTip.ToolTipText = x_HelpText;
                }
                else if (_FullInfoToolTip.ToolTipText != x_HelpText)
                {
                    _FullInfoToolTip.ToolTipText = x_HelpText;
                }

            }
        }

        #endregion

        /// <summary>
        /// Note rows are made taller (40) than other rows (16). This only takes effect when the
        /// bound objects are HistoryEntity, which a DataTable source does not supply.
        /// </summary>
        private void ug_AfterRowActivate(object sender, EventArgs e)
        {
            if (ug.ActiveRow != null)
            {
              
                // Security mode is skipped, so row heights in that view come only from the layout
                // settings.
                if (_Mode != ViewMode.AppUserSecurityHistory)
                {

                    ElviZa.DAL.EntityClasses.HistoryEntity x_History = this.ug.ActiveRow.ListObject as DAL.EntityClasses.HistoryEntity;

                    if (x_History != null)
                    {
                        // Type is compared as an int with the enum value; in document mode the row
                        // height decides how much of a note shows.
                        if (x_History.Type == (int)BLL.Managers.HistoryManager.TypeOfChange.Note)
                            ug.Rows[ug.ActiveRow.Index].Height = 40;
                        else
                            ug.Rows[ug.ActiveRow.Index].Height = 16;
                    }
                }
            }
        }

        private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (ug.ActiveCell != null)
            {
                // In security mode any cell opens the viewer; in the other modes only the
                // DateCreated cell does.
                if (ug.ActiveCell.Column.Key == "DateCreated" || _Mode == ViewMode.AppUserSecurityHistory)
                {
                    // The viewer window is reused while it is open; FormClosed clears the field so
                    // the next double-click makes a new one.
                    if (_FTextEditor == null || _FTextEditor.IsDisposed)
                    {
                        _FTextEditor = new ElviZa.Forms.NonMDI.Edit.FTextEditor();
                        _FTextEditor.FormClosed += new FormClosedEventHandler(_FTextEditor_FormClosed);
                    }

                    // The window is reset before the row is checked, so a reused window never
                    // keeps the previous row's text.
                    _FTextEditor.Text = "";
                    _FTextEditor.StatusText = global::ElviZa.Base.Localization.Translate("EditHistoryText");
                    _FTextEditor.TextBoxReadOnly = true;

                    // The row that is read is the active row, which on a double-click is the row
                    // of the clicked cell.
                    Infragistics.Win.UltraWinGrid.UltraGridRow x_Row = this.ug.ActiveRow;

                    if (x_Row != null)
                    {
                        string x_DescriptionFull = this.GetHistoryDescriptionFull(x_Row);


                        // With a null description nothing is shown; a window created by this click
                        // stays hidden until a later double-click shows it.
                        if (x_DescriptionFull != null)
                        {

                            // The caption is set just before Show, and only when there is text to
                            // display.
                            _FTextEditor.Caption = ElviZa.Base.Localization.Translate("EditHistory");
                            _FTextEditor.Text = x_DescriptionFull;
                            _FTextEditor.Show(this.ParentForm, true);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Builds the full text for the tooltip and the viewer. It may return null in document mode
        /// when the row is not a HistoryEntity.
        /// </summary>
        private string GetHistoryDescriptionFull(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // Stays null for a mode that no case handles.
            string x_result = null;

            switch (_Mode)
            {
                case ViewMode.DocumentEditHistory:
                    ElviZa.DAL.EntityClasses.HistoryEntity x_History = row.ListObject as DAL.EntityClasses.HistoryEntity;
                    if(x_History != null)
                    { x_result = x_History.DescrLong; }
                   
                    break;

                // In activity mode, Type has already been replaced by localized text in
                // InitializeRow, so it is compared with translated strings, not enum names.
                case ViewMode.AppUserActivityHistory:
                    {
                        // The cells are read with as string, so a cell that does not hold a string
                        // gives null here rather than throwing.
                        string x_LoginTime = row.Cells[DAL.HistoryFieldIndex.DateCreated.ToString()].Value as string;
                        // InitializeRow has already replaced a null Type with the "none" text, so
                        // Value is set when this line runs.
                        string x_ActivName = row.Cells["Type"].Value.ToString();
                        string x_Activity = row.Cells[DAL.HistoryFieldIndex.DescrLong.ToString()].Value as string;
                        string x_LogoutTime = row.Cells[DAL.HistoryFieldIndex.Notes.ToString()].Value as string;

                        // This value is always overwritten by the if/else chain below.
                        if (x_LoginTime != null)
                        { x_result = ElviZa.Base.Localization.Translate("LoginTime") + x_LoginTime; }

                        // Login and Reverted rows show only the login time; every other type adds
                        // the long description on a second line.
                        if (x_ActivName == ElviZa.Base.Localization.Translate("TypeOfChange.Login"))
                        {
                            // This form passes the login time as an argument to Translate instead
                            // of appending it, unlike the line above.
                            x_result = ElviZa.Base.Localization.Translate("LoginTime", x_LoginTime);
                        }
                        else if (x_ActivName == ElviZa.Base.Localization.Translate("TypeOfChange.Reverted"))
                        {
                            x_result = ElviZa.Base.Localization.Translate("LoginTime", x_LoginTime);
                        }
                        else
                        {
                            x_result = ElviZa.Base.Localization.Translate("LoginTime", x_LoginTime) + "\r\n" + x_Activity;
                        }
                        // A logout line is added only when Notes holds non-empty text; an empty
                        // string adds nothing.
                        if (x_LogoutTime != null && x_LogoutTime != "")
                        { x_result = x_result + "\r\n" + ElviZa.Base.Localization.Translate("LogoutTime") + x_LogoutTime; }

                        break;
                    }

                case ViewMode.AppUserSecurityHistory:
                    {
                        string x_LogoutTime = row.Cells[DAL.HistoryFieldIndex.Notes.ToString()].Value as string;

                        // A null or empty value is left as it is and concatenates as empty text,
                        // so the result then ends with the line break.
                        if (x_LogoutTime != null && x_LogoutTime != "")
                        { x_LogoutTime = ElviZa.Base.Localization.Translate("LogoutTime") + x_LogoutTime; }

                        // Reads cells by the names DateCreated and Message, so the security view
                        // table must supply both columns.
                        x_result = row.Cells["DateCreated"].Text + ": " + "\r\n" + row.Cells["Message"].Text + " " + "\r\n" + x_LogoutTime;
                        break;
                    }
            }

            return x_result;
        }

        /// <summary>
        /// Unhooks the handler and drops the reference, so a closed form is never reused.
        /// </summary>
        void _FTextEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The reference is dropped so the IsDisposed check in ug_DoubleClickCell is backed by
            // a null check, and the next double-click builds a new window.
            _FTextEditor.FormClosed -= new FormClosedEventHandler(_FTextEditor_FormClosed);
            _FTextEditor = null;
        }

        /// <summary>
        /// Replaces the enum name stored in Type with localized text. Enum.Parse throws if the
        /// string is not a member name. A null Type becomes the "none" text.
        /// </summary>
        private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Read with as string, so a Type value that is not a string is treated like null and
            // shown as the "none" text.
            string x_Type = e.Row.Cells["Type"].Value as string;

            if (x_Type != null)
            {
                // Enum.Parse is case-sensitive here. Example: "Paid" parses to TypeOfChange.Paid
                // and is shown as Translate("TypeOfChange.Paid"); a member without a case in
                // GetGermanTypeOfChange is shown as an empty string.
                e.Row.Cells[Columns.Type].Value = this.GetGermanTypeOfChange((ElviZa.BLL.Managers.HistoryManager.TypeOfChange)Enum.Parse(typeof(ElviZa.BLL.Managers.HistoryManager.TypeOfChange), x_Type));
            }
            else 
            {
                // Replacing null with text keeps Type non-null, which GetHistoryDescriptionFull
                // relies on when it calls ToString.
                e.Row.Cells[Columns.Type].Value = ElviZa.Base.Localization.Translate("TypeOfChange.none");
            
            }
               
            

            // Importance is translated the same way; a null value is left empty.
            string x_Importance = e.Row.Cells["Importance"].Value as string;

            if (x_Importance != null)
            {
                // The same parse-and-translate step as Type; an unknown member name also makes
                // Enum.Parse throw here.
                e.Row.Cells["Importance"].Value = this.GetGermanImportance((ElviZa.BLL.Managers.HistoryManager.Importance)Enum.Parse(typeof(ElviZa.BLL.Managers.HistoryManager.Importance), x_Importance));
            }
        }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The minimum height of 16 matches the height ug_AfterRowActivate gives non-note rows,
            // and AutoFree sizing lets rows grow, for example to 40 for notes.
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.RowSizing = RowSizing.AutoFree;
            e.Layout.Override.MinRowHeight = 16; 

            // The short description wraps inside its cell, while the long one is hidden but still
            // bound, so GetHistoryDescriptionFull can read its cell and the viewer can show it.
            e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.DescrShort.Name].CellMultiLine = DefaultableBoolean.True;

            e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.DescrLong.Name].Hidden = true;

            // This minimum width is set for every mode; the non-security branch below sets it
            // again.
            e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.DocumentDisplayValue.Name].MinWidth = 100;

            // The Notes column is also where the logout time is read from in
            // GetHistoryDescriptionFull.
            e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.Notes.Name].Header.Caption = global::ElviZa.Base.Localization.Translate("EditHistorNotes");

            // Registers a newest-first sort on HistoryEntity when the layout is initialized; it
            // goes through a static call, not a grid setting.
            SD.LLBLGen.Pro.ORMSupportClasses.SortExpression x_Sorter = new SD.LLBLGen.Pro.ORMSupportClasses.SortExpression();
            x_Sorter.Add(DAL.HelperClasses.HistoryFields.DateCreated | SD.LLBLGen.Pro.ORMSupportClasses.SortOperator.Descending);
            DAL.EntityClasses.HistoryEntity.AddSortExpression(x_Sorter);


            // Columns that do not apply to security mode are hidden, and its date and logout
            // columns get fixed headers.
            if (_Mode != ViewMode.AppUserSecurityHistory)
            {
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.Importance.Name].MinWidth = 90;
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.DocumentDisplayValue.Name].MinWidth = 100;

                // The value list is built from UltraGridHelper.ColorCodeForGrid and then bound to
                // the Type column by SetValueListForChangeType.
                ValueList x_ValueList = new ValueList(UltraGridHelper.ColorCodeForGrid);

                SetValueListForChangeType(e.Layout.Bands[0], x_ValueList);

                // Importance only gets a localized header in the modes where the column stays
                // visible.
                e.Layout.Bands[0].Columns["Importance"].Header.Caption = ElviZa.Base.Localization.Translate("Importance");
            }
            else
            {
                // Context, Importance and Type are hidden in security mode; Type is still bound,
                // and ug_InitializeRow still translates it.
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.Context.Name].Hidden = true;
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.Importance.Name].Hidden = true;
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.Type.Name].Hidden = true;

                // These headers are literal text and are not passed through Translate.
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.DocumentDisplayValue.Name].Header.Caption = "DateTime";
                e.Layout.Bands[0].Columns[DAL.HelperClasses.HistoryFields.Notes.Name].Header.Caption = "TimeLogOut";
            }
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        /// <summary>
        /// The pager's PagerItemClicked event is wired to pager_PagerItemClicked, which reloads the
        /// page it reports.
        /// </summary>
        private ElviZa.Controls.Misc.Pager pager;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the viewer window held in
            // _FTextEditor is not disposed by this method.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

       
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pager = new ElviZa.Controls.Misc.Pager();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.CausesValidation = false;
            this.ug.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ug.DisplayLayout.BandsSerializer.Add(new Infragistics.Win.UltraWinGrid.UltraGridBand("Columns", -1));
            this.ug.DisplayLayout.BandsSerializer.Add(new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1));
            this.ug.DisplayLayout.Override.ActivationAppearance.BorderColor = System.Drawing.Color.Black;
            this.ug.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(112)))), ((int)(((byte)(125)))));
            this.ug.DisplayLayout.Override.ActiveRowAppearance.FontData.BoldAsString = "True";
            this.ug.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.White;
            this.ug.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(217)))), ((int)(((byte)(227)))));
            this.ug.DisplayLayout.Override.RowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(217)))), ((int)(((byte)(227)))));
            this.ug.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ug.DisplayLayout.Override.RowSelectorPadding = 0;
            this.ug.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ug.DisplayLayout.TableNameText = "";
            this.ug.DisplayLayout.UseFixedHeaders = true;
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(682, 332);
            this.ug.TabIndex = 0;
            this.ug.Text = "ultraGrid1";
            this.ug.AfterRowActivate += new System.EventHandler(this.ug_AfterRowActivate);
            this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ug_DoubleClickCell);
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
            this.ug.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ug_MouseMove);
            // 
            // pager
            // 
            this.pager.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager.Location = new System.Drawing.Point(0, 332);
            this.pager.Name = "pager";
            this.pager.PageCount = 0;
            this.pager.PagerItemClickedBehavior = ElviZa.Controls.Misc.PagerItemClickedBehavior.NotifyOnSelectedIndexChanged;
            this.pager.SelectedIndex = 0;
            this.pager.Size = new System.Drawing.Size(682, 24);
            this.pager.TabIndex = 1;
            this.pager.PagerItemClicked += new ElviZa.Controls.Misc.PagerItemClickedEventHandler(this.pager_PagerItemClicked);
            // 
            // EditHistoryList
            // 
            this.Controls.Add(this.ug);
            this.Controls.Add(this.pager);
            this.Name = "EditHistoryList";
            this.Size = new System.Drawing.Size(682, 356);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
