/*
 * Shows a list of category and EPID replacements and then carries them out on a background thread.
 * A static ShowForm sets the list before the dialog opens, and Load binds it to the grid on the
 * Details tab. Clicking the command link switches to the Result tab and runs DoCategoryReplace.
 * That method groups the list by key and sends each key to a plugin, to the eBay replacement
 * handler, or to a row-by-row text replacement on the item table. Progress goes through a
 * StatusPublisherHelper and through UpdateStatus, which moves messages onto the UI thread and into
 * the status list. A second click on the link, made from the Result tab, closes the dialog with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utils.Sys;
using static Utils.Sys.StatusMessage;
using ElviZa.Data;
using ElviZa.Controls.Lists;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config.Data;
using ElviZa.Forms.Base;
using Utils;
using ElviZa.Config;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Forms.NonMDI.Item
{
    public class FCategoryReplace : FBaseDialogWithTab
    {
        private class Cols
        {
        }

        #region Class Members

        /// <summary>
        /// These are the replacement rows shown in the grid and processed by DoCategoryReplace.
        /// ShowForm must set them before ShowDialog, because Load binds whatever is here at that
        /// moment.
        /// </summary>
        List<CategoryReplaceData> _CategoryReplaceData;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageResult;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Utils.Sys.StatusMessageList statusMessageList1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tCmd;

        #endregion


        #region Constructor
        public FCategoryReplace()
        {
            InitializeComponent();
        }
        #endregion


        #region Form load
        /// <summary>
        /// Hands the caller's list to the dialog. The grid binds to those same objects, so any edit
        /// made in the grid is written into the caller's items.
        /// </summary>
        public static void ShowForm(Form x_Owner,  List<CategoryReplaceData> x_CategoryReplaceData)
        {
            using (FCategoryReplace frm = new FCategoryReplace())
            {
                frm._CategoryReplaceData = x_CategoryReplaceData;
                frm.ShowDialog(x_Owner);
            }
        }

        /// <summary>
        /// Opens the dialog with a built-in list instead of one passed in by the caller.
        /// </summary>
        public static void ShowForm(Form x_Owner)
        {
            using (FCategoryReplace frm = new FCategoryReplace())
            {
                List<CategoryReplaceData> crd = new List<CategoryReplaceData>();
                CategoryReplaceData data = new CategoryReplaceData();
                data.ID = 0;
                data.CatIdOld = "123";
                data.CatIdNew = "654";
                data.EpidOld = "0";
                data.EpidNew = "0";
                crd.Add(data);
                // The same instance is added twice, so both grid rows read and write one object.
                crd.Add(data);

                frm._CategoryReplaceData = crd;
                frm.ShowDialog(x_Owner);
            }
        }

        private void FCategoryReplace_Load(object sender, EventArgs e)
        {
            // A null data member binds the list itself as the grid's root band.
            ug.SetDataBinding(_CategoryReplaceData, null);
        }

        #endregion


        #region Save and Close & Events
        /// <summary>
        /// Starts the thread returned by BackgroundTask.ProcessStarterNotification. A double click
        /// on a grid row reaches this same handler through ug_DoubleClickRow.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Thread thrd = BackgroundTask.ProcessStarterNotification(this);
            thrd.Start();
        }
       

        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Each column is changed only if it exists, so a bound type that lacks one of these
            // properties does not throw here.
            if (e.Layout.Bands[0].Columns.Exists(BLL.TypeDefinitions.EnumStrings.ID)) e.Layout.Bands[0].Columns[BLL.TypeDefinitions.EnumStrings.ID].Hidden = true;
            if (e.Layout.Bands[0].Columns.Exists("CatIdOld")) e.Layout.Bands[0].Columns["CatIdOld"].Header.Caption = "Old Category";
            if (e.Layout.Bands[0].Columns.Exists("CatIdNew")) e.Layout.Bands[0].Columns["CatIdNew"].Header.Caption = "New Category";
            if (e.Layout.Bands[0].Columns.Exists("EpidOld")) e.Layout.Bands[0].Columns["EpidOld"].Header.Caption = "Old EPID";
            if (e.Layout.Bands[0].Columns.Exists("EpidNew")) e.Layout.Bands[0].Columns["EpidNew"].Header.Caption = "New EPID";
        }

        private void ug_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void UpdateStatus(StatusMessage x_Msg)
        {
            // DoCategoryReplace runs on a worker thread, so calls from there re-enter this method
            // through Invoke on the UI thread. Invoke waits for the call, so the worker blocks
            // until the message has been added.
            if (InvokeRequired)
            {
                Utils.Sys.StatusChangedEventHandler d = new Utils.Sys.StatusChangedEventHandler(UpdateStatus);
                Invoke(d, new object[] { x_Msg });
            }
            else
            {
                statusMessageList1.AddMessage(x_Msg);
            }
        }

        /// <summary>
        /// This is the logic of the category replacement
        /// All rows are processed one after the other
        /// The procedure tries to identify items uniquely by category or epid fields
        /// if that is possible the item is processed and saved.
        /// </summary>
        /// <param name="x_sph"></param>
        /// <param name="x_CategoryReplaceData"></param>
        private void DoCategoryReplace(StatusPublisherHelper x_sph, List<CategoryReplaceData> x_CategoryReplaceData)
        {
            const string CLASSNAME = "FCategoryReplace.DoCategoryReplace";

            // Outside test mode, a database connection is opened and closed at once before any
            // work starts. If opening throws, no key is processed.
            if (PropMgr.TestMode==false)
            {
                using (ASConnection asc = new ASConnection())
                {
                    using (System.Data.SqlClient.SqlConnection sqlcon = asc.OpenDatabaseConnectionInternal(PropMgr.ConnString))
                    {
                        sqlcon.Close();
                    }
                }
            }

            // this will only work for older databases
            ASDataTable table = ASDataTable.GetItemTable();

            // This object bundles the item table and, when the user has a group, the user-group
            // relation. It is passed to every ReplaceEbayInformation pass below.
            var ftd = new FillToDataTable();
            ftd.KeepConnection = true;
            ftd.Tables.Add(table);

            // the user group relation is only added if the user has a group
            if (ctx.Credentials.Usergroup != null)
                ftd.Sources.Add(new DAL.RelationClasses.StaticItemRelations().ItemUserGroupsEntityUsingItemIdDbuser.GetEntityFactory());

            StatusMessageList sml = new StatusMessageList();
            // Each distinct key from the replacement list is handled once, and its channel type
            // picks one of three branches.
            foreach (CategoryReplaceKey key in CategoryReplaceKey.GetDictionary(x_CategoryReplaceData).Keys)
            {
                if (key.CtKey == ChannelType.Plugin)
                {
                    // Handler plugin-channels here
                    PluginKey pk = new PluginKey(key.QueryKey);
                    Plugin plugin = ctx.PluginRegister.GetPlugin(pk.Name);
                    x_sph.UpdateStatus(Publisher.CreateStatusMessage(StatusMessageType.ProgressIncType, CLASSNAME, Utils.Localize.Get("Replace_Category_at_pl_pl@Replace Category at {0} {1}", plugin.Name, plugin.InstanceName)));
                    // The plugin receives the whole replacement list, not only the rows that
                    // belong to this key.
                    ReplaceCategoryResult result = plugin.ReplaceCategory(x_CategoryReplaceData);
                    // The forwarding task must be set before SML.UpdateStatus is called, so that
                    // the plugin's messages reach the publisher.
                    result.SML.Pc = new PropertyChangedTask((StatusMessage x_Msg) => x_sph.UpdateStatus(x_Msg));
                    result.SML.UpdateStatus();
                    x_sph.UpdateStatus(Publisher.CreateStatusMessage(StatusMessageType.ProgressIncType, CLASSNAME, Utils.Localize.Get("Done_pl_R_rows_affected@Done, {0} rows affected", result.RowCount)));
                }
                else if (key.CtKey == ChannelType.eBay)
                {
                    // --> initialize replace statistics variables for logging
                    int recordsReplacedPrice = 0;
                    int recordsReplacedCategory = 0;

                    // --> create a new instance of the replacement tool
                    ReplaceEBayElementHandler x_eBayHandler = new ReplaceEBayElementHandler(new PropertyChangedTask((StatusMessage x_Msg) => x_sph.UpdateStatus(x_Msg)));

                    // HANDLE E-BAY-CHANNEL HERE
                    List<long> listOfItemIDs = null;

                    // In test mode no IDs are collected and no rows are saved. listOfItemIDs stays
                    // null, and only the eBay passes and the fee step below run.
                    if (PropMgr.TestMode == false)
                    {
                        DataView dv = new DataView(table.Table);

                        // --> get the item ids which have to be replaced later on
                        listOfItemIDs = (from DataRowView dvrv in dv
                                         select (long)dvrv[BLL.TypeDefinitions.EnumStrings.ID]).ToList();

                        // save the item data
                        // if catalog-products have to be replaced, submit the new IDs to the replacement tool
                        if (key.Ht == HandlerType.Epid)
                        {
                            // EPID keys are applied in one table-level update. Its return value is
                            // the count checked before logging below.
                            recordsReplacedCategory = table.UpdateTable(HandlerType.Epid, key.QueryKey, key.Query2Key);
                        }
                        else if (key.Ht == HandlerType.Category)
                        {
                            // Category keys share one connection for all rows of the view. A row
                            // is written back only when ReplaceCatalogInformationOld reports
                            // success, while the EPID replacement on productInfo runs for every
                            // row.
                            using (ASConnection asc = new ASConnection())
                            using (System.Data.SqlClient.SqlConnection sqlcon = asc.OpenDatabaseConnectionInternal(PropMgr.ConnString))
                            {
                                foreach (DataRowView row in dv)
                                {
                                    // we need the catalog product information
                                    var productInfo = x_eBayHandler.GetEbayInfoFromItemEntity(row);

                                    // replace category
                                    bool res = x_eBayHandler.ReplaceCatalogInformationOld(sqlcon, productInfo, row, key.CategoryObject, false);
                                    x_eBayHandler.ReplaceEpidInformation(productInfo, key.EpidObject);
                                    if (res)
                                    {
                                        // AcceptChanges marks every row of the table Unchanged,
                                        // which SetModified requires. After that only this row is
                                        // Modified, so the adapter writes just this row, and other
                                        // pending edits in the table are not written by this
                                        // update.
                                        row.Row.Table.AcceptChanges();
                                        row.Row.SetModified();
                                        table.Table.TableAdapter.UpdateTable(row.Row.Table);
                                        recordsReplacedCategory++;
                                    }
                                }
                            }

                        }

                        // submit the item ids to the replacement tool
                        x_eBayHandler.AddNewIds(listOfItemIDs);
                    }

                    // now read all item ids
                    using (ElviZa.Web.eBayWebservice.eBayCalls ecall_instance = new Web.eBayWebservice.eBayCalls())
                    {
                        // The body runs at least once, even when no IDs were added, and repeats
                        // until the handler reports that no item IDs are left.
                        do
                        {
                            // this replaces only the results with maximum page size data
                            x_eBayHandler.ReplaceEbayInformation(ftd, x_ActiveUser: null, x_ecall:ecall_instance);
                        }

                        // do it as long as there are some item ids left
                        while (x_eBayHandler.HasFurtherItemIDs);
                        // Fees are refreshed only when plugins are enabled. A failure is reported
                        // as an error message and does not stop the keys that remain.
                        if (PropMgr.UsePlugin > 0)
                        {
                            try
                            {
                                BLL.Service.Plugin plugin=new BLL.Service.Plugin();
                                plugin.UpdateEBayFees(listOfItemIDs, ecall_instance.FConn);
                                UpdateStatus(new StatusMessage(Utils.Localize.Get("LOD_016@Update eBay fees and prices"), StatusMessageType.Information, null));
                            }
                            catch(Exception ex)
                            {
                                UpdateStatus(new StatusMessage(Utils.Localize.Get("LOD_017@Problems Update eBay fees and prices:") + ex.Message, StatusMessageType.Error, ex.StackTrace));
                            }
                        }
                    }

                    // log results of replacement to the status report
                    if (recordsReplacedPrice > 0)
                    {
                        UpdateStatus(new StatusMessage(
                                                      String.Format(Utils.Localize.Get("Replace_Price_at_eBay_pl_pl@Replacing price at {0} {1}"), "eBay", ""),
                                                      StatusMessageType.Information,
                                                      ""));
                    }
                    // The count only decides whether a message is written; the message itself
                    // carries no number.
                    if (recordsReplacedCategory > 0)
                    {
                        UpdateStatus(new StatusMessage(
                                                         String.Format(Utils.Localize.Get("Replace_Category_at_pl_pl@Replace Category at {0} {1}"), "eBay", ""),
                                                         StatusMessageType.Information,
                                                         ""));
                    }
                }
         
                else
                {
                    // HANDLE NOT E-BAY RELATED INTERFACES HERE
                    // --> unfortunately the replacement of textual information
                    // needs a foreach
                    foreach (DataRowView row in table.Table.DefaultView)
                    {
                        // ReplaceText reports whether the row changed. Only changed rows are
                        // saved, using the same AcceptChanges and SetModified order as the
                        // category branch.
                        if (table.ReplaceText(row, x_CategoryReplaceData))
                        {
                            row.Row.Table.AcceptChanges();
                            row.Row.SetModified();
                            table.Table.TableAdapter.UpdateTable(row.Row.Table);
                        }
                    }
                }
            }

            // These messages are sent only after every key has been handled. The two that follow
            // go through UpdateStatus straight to the status list.
            x_sph.UpdateStatus(new StatusMessage(Utils.Localize.Get("OPERATION_SUCCESFUL_COMPLETED"), StatusMessageType.Information, ""));
            x_sph.Finished = sml;

            UpdateStatus(new StatusMessage(Utils.Localize.Get("STATUSREPORT_FINISHED"), StatusMessageType.Final, null));
            UpdateStatus(Publisher.CreateStatusMessage(StatusMessageType.ProgressEndType, CLASSNAME, "Finished"));
        }


        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The selected tab holds the dialog's state: Details means the replacement has not run
            // yet, and Result means it has been started.
            if (tCmd.SelectedTab.TabPage == tabPageDetails)
            {
                // Save and Execute
                tCmd.SelectedTab = tabPageResult.Tab;

                // The work runs on the thread that ProcessStarter passes in. The second delegate
                // relabels the button and the link, so a later click closes the dialog.
                BackgroundTask.ProcessStarter(this, true, "Replace Information", (Thread thr) =>
                {
                    // The second PropertyChangedTask does nothing, so messages reach the status
                    // list through UpdateStatus. The using block disposes the helper once
                    // DoCategoryReplace returns or throws.
                    using (StatusPublisherHelper sph = new StatusPublisherHelper(thr, new PropertyChangedTask(UpdateStatus), new PropertyChangedTask((StatusMessage msg) =>
                    {
                    })))
                    {
                        this.DoCategoryReplace(sph, this._CategoryReplaceData);
                    }
                }, () =>
                {
                    btnCancel.Text = "Close";
                    lnkCmd.Text = "Save Changes & Close";
                });
            }
            else if (tCmd.SelectedTab.TabPage == tabPageResult)
            {
                // Close
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs, Details with the replacement grid and Result with the status list, and
        /// docks the command link below the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab tabDetails = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabResult = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabPageDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPageResult = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.statusMessageList1 = new Utils.Sys.StatusMessageList();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tCmd = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPageDetails.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(600, 25);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "The following replacements will be executed:";
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Name = "ug";
            this.ug.TabIndex = 1;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.ug);
            this.tabPageDetails.Controls.Add(this.ultraLabel2);
            this.tabPageDetails.Name = "tabPageDetails";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(600, 25);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Status report:";
            // 
            // statusMessageList1
            // 
            this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusMessageList1.Name = "statusMessageList1";
            this.statusMessageList1.TabIndex = 1;
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.statusMessageList1);
            this.tabPageResult.Controls.Add(this.ultraLabel3);
            this.tabPageResult.Name = "tabPageResult";
            // 
            // tCmd
            // 
            tabDetails.Key = "Details";
            tabDetails.TabPage = this.tabPageDetails;
            tabDetails.Text = "Details";
            tabResult.Key = "Result";
            tabResult.TabPage = this.tabPageResult;
            tabResult.Text = "Result";
            this.tCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tCmd.Name = "tCmd";
            this.tCmd.Controls.Add(this.tabPageDetails);
            this.tCmd.Controls.Add(this.tabPageResult);
            this.tCmd.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDetails, tabResult });
            // 
            // lnkCmd
            // 
            this.lnkCmd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(600, 22);
            this.lnkCmd.TabIndex = 2;
            this.lnkCmd.Text = "Save & Execute";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // FCategoryReplace
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.tCmd);
            this.Controls.Add(this.lnkCmd);
            this.Name = "FCategoryReplace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Replace Categories";
            this.Load += new System.EventHandler(this.FCategoryReplace_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
