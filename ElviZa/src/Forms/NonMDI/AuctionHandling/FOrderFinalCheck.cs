using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using ElviZa.BLL;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.Connectors;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.Linq;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Forms.Base;
using ElviZa.DAL.TypeClasses;
using System.Drawing.Printing;

using InvoiceFunctions = ElviZa.Connectors.WebServices.InvoiceFunctions;


namespace ElviZa.Forms.NonMDI.AuctionHandling
{
    /// <summary>
    /// Class for displaying area and entering other dialog options.
    /// </summary>
    public class FOrderFinalCheck : FBaseDialogWithTab
    {
        #region Declarations

        /// <summary>
        /// One order line as shown in the position grid during the final check. Each row pairs a
        /// transaction with the quantities that were purchased, scanned (recorded) and already
        /// committed, plus the identifiers a scan can match.
        /// </summary>
        public class FinalCheckTransactionRow
        {
            #region Fields

            /// <summary>
            /// Variant SKU of the line. Null or empty means the line has no variant, which Weight
            /// relies on.
            /// </summary>
            private string _variantSku;
            /// <summary>
            /// Starts as an empty string rather than null, so readers of CustomizeResultSku never
            /// receive null unless null is assigned.
            /// </summary>
            private string _customizeResultSku = string.Empty;
            private PickListWorkflowEntity customizeWorkflow;

            #endregion

            #region Properties

            /// <summary>
            /// Position number of the line within the order.
            /// </summary>
            public int Pos { get; set; }

            /// <summary>
            /// Weight dereferences Transaction and its stock item without a check, so a row must
            /// always carry a transaction.
            /// </summary>
            public TransactionsEntity Transaction { get; set; }

            /// <summary>
            /// Sku, EAN, ISBN and UPC are the identifiers an article scan may match against.
            /// </summary>
            public string Sku { get; set; }

            public string ItemTitle { get; set; }

            public string EAN { get; set; }

            public string ISBN { get; set; }

            public string UPC { get; set; }

            /// <summary>
            /// Database id of the stock item behind the line.
            /// </summary>
            public int StockItemDBID { get; set; }

            /// <summary>
            /// Ordered quantity. This is the target that Status compares QuantityRecorded against.
            /// </summary>
            public int QuantityPurchased { get; set; }

            /// <summary>
            /// Quantity scanned so far in this check. This is the only input, together with
            /// QuantityPurchased, that decides Status.
            /// </summary>
            public int QuantityRecorded { get; set; }

            /// <summary>
            /// Quantity already committed, for example with an earlier parcel, and kept apart from
            /// the quantity being recorded.
            /// </summary>
            public int QuantityCommitted { get; set; }

            public PickListWorkflowEntity CustomizeWorkflow
            {
                get { return this.customizeWorkflow; }
                set
                {
                    this.customizeWorkflow = value;
                }
            }

            public string Variant
            {
                get { return this._variantSku; }

                set
                {
                    this._variantSku = value;
                }
            }

            public string CustomizeResultSku
            {
                get { return this._customizeResultSku; }

                set
                {
                    this._customizeResultSku = value;
                }
            }

            /// <summary>
            /// Weight of one purchased unit line, scaled by the unit size of the transaction's
            /// stock measure unit. For example, a weight of 0.25 with a UnitSize of 4 gives 1.0.
            /// The result stays 0 when no weight is found, so callers cannot tell "no weight" from
            /// "weightless".
            /// </summary>
            public double Weight
            {
                get
                {
                    double result = 0;

                    // A stock item that has not been saved yet contributes no weight. This also
                    // keeps unsaved item data out of the sum.
                    if (!this.Transaction.StockItemEntity.IsNew)
                    {
                        // Without a variant SKU, only the stock item's own weight is used.
                        if (this.Variant.IsNullOrEmpty())
                        {
                            // StockItemMeasureUnitEntity is dereferenced only when a weight
                            // exists. A row with a weight but no measure unit entity would throw
                            // here.
                            if (this.Transaction.StockItemEntity.Weight.HasValue)
                                result = this.Transaction.StockItemEntity.Weight.Value * (double)this.Transaction.StockItemMeasureUnitEntity.UnitSize;
                        }
                        else
                        {
                            // Matches the variant by exact SKU. If several variants share the SKU,
                            // the first one in collection order wins.
                            VariantsEntity variant = this.Transaction.ItemEntity.VariantCollection.Where(v => v.SKU == this.Variant).FirstOrDefault();

                            // A variant's own weight takes precedence over the stock item weight.
                            if (variant != null && variant.Weight.HasValue)
                            {
                                result = variant.Weight.Value * (double)this.Transaction.StockItemMeasureUnitEntity.UnitSize;
                            }
                            else if (this.Transaction.StockItemEntity.Weight.HasValue)
                            {
                                result = this.Transaction.StockItemEntity.Weight.Value * (double)this.Transaction.StockItemMeasureUnitEntity.UnitSize;
                            }
                        }
                    }

                    return result;
                }

                // Assignments are accepted and discarded. Weight is always computed from the
                // transaction, so a grid cell bound to it cannot change the value.
                set
                {
                }
            }

            /// <summary>
            /// Status is derived from the two quantities and is not stored, so it always follows
            /// the latest QuantityRecorded. With 3 purchased, recording 1 or 2 gives
            /// PartialRecorded and recording 3 or more gives Complete. Recording 0 or less gives
            /// None. NotRecorded is never produced here.
            /// </summary>
            public FinalCheckTransactionRowStatus Status
            {
                get
                {
                    FinalCheckTransactionRowStatus result = FinalCheckTransactionRowStatus.None;

                    if (this.QuantityRecorded > 0)
                    {
                        result = FinalCheckTransactionRowStatus.PartialRecorded;

                        // Uses >= so that over-recording, such as 5 of 3, still counts as Complete
                        // rather than as an error state.
                        if (this.QuantityRecorded >= this.QuantityPurchased)
                        {
                            result = FinalCheckTransactionRowStatus.Complete;
                        }
                    }

                    return result;
                }
            }

            #endregion
        }

        /// <summary>
        /// Placeholders that can be used in the order and delivery information texts. The names are
        /// used as tag keys, so renaming a member changes which tag text is recognised.
        /// </summary>
        public enum FinalCheckTag
        {
            Company,
            Salutation,
            Firstname,
            Name,
            Street1,
            Street2,
            PostalCode,
            CityName,
            PostalCodeAndCityName,
            CountryName,
            Phone,
            OrderType,
            OrderNr,
            AppNotes,
            SubTotal,
            ShippingCost,
            BillingAddressName,
            Email,
            ParcelNr
        }

        /// <summary>
        /// Explicit values keep the numeric codes stable if the members are reordered. The Status
        /// property yields only None, PartialRecorded and Complete.
        /// </summary>
        public enum FinalCheckTransactionRowStatus
        {
            None = 0,
            PartialRecorded = 1,
            NotRecorded = 2,
            Complete = 3
        }

        /// <summary>
        /// Moments at which printing can be triggered automatically: on each scan, on completing
        /// the document, or on completing a parcel.
        /// </summary>
        private enum AutoPrintEvent
        {
            None,

            Scan,
            DocumentCompletion,
            ParcelCompletion
        }

        /// <summary>
        /// Actions that can be triggered by scanning a command barcode instead of an article, such
        /// as completing or force-completing the order or parcel.
        /// </summary>
        private enum BarcodeCommands
        {
            None,

            CompleteOrder,
            CompleteParcel,
            ForceCompleteOrder,
            ForceCompleteParcelOrOrder
        }

        /// <summary>
        /// Called when [plays sound].
        /// </summary>
        /// <param name="fname">The fname.</param>
        /// <param name="Mod">The mod.</param>
        /// <param name="flag">The flag.</param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("WinMM.dll")]
        public static extern bool PlaySound(string fname, int Mod, int flag);

        /// <summary>
        /// Flag values for the WinMM PlaySound call declared above. SND_ASYNC returns at once
        /// instead of blocking the UI thread until the sound ends.
        /// </summary>
        public const int SND_SYNC = 0x0000;
        public const int SND_ASYNC = 0x0001;
        public const int SND_NODEFAULT = 0x0002;
        public const int SND_MEMORY = 0x0004;
        public const int SND_LOOP = 0x0008;
        public const int SND_NOSTOP = 0x0010;
        /// <summary>
        /// SND_NOWAIT returns immediately if the sound driver is busy instead of waiting for it.
        /// </summary>
        public const int SND_NOWAIT = 0x00002000;
        public const int SND_ALIAS = 0x00010000;
        public const int SND_ALIAS_ID = 0x00110000;
        /// <summary>
        /// SND_FILENAME makes the first argument a file path, which is needed for sounds chosen
        /// through file selectors.
        /// </summary>
        public const int SND_FILENAME = 0x00020000;
        /// <summary>
        /// SND_RESOURCE includes the 0x0004 bit of SND_MEMORY, so the two values overlap and must
        /// not be combined by simple addition.
        /// </summary>
        public const int SND_RESOURCE = 0x00040004;
        /// <summary>
        /// SND_PURGE and SND_APPLICATION are flags of the same API. They are kept next to the
        /// others so that the full set can be combined with bitwise OR.
        /// </summary>
        public const int SND_PURGE = 0x0040;
        public const int SND_APPLICATION = 0x0080;

        /// <summary>
        /// The _ document
        /// </summary>
        private DocumentEntity _Document;
        /// <summary>
        /// The _ current parcel
        /// </summary>
        private ParcelEntity _CurrentParcel;

        /// <summary>
        /// The _parent ap order d b i ds
        /// </summary>
        private List<int> _ParentApOrderDBIDs;

        /// <summary>
        /// The list transactions
        /// </summary>
        private BindingList<FinalCheckTransactionRow> ListTransactions;

        /// <summary>
        /// The item image is zoomed
        /// </summary>
        bool _ItemImageIsZoomed;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FOrderFinalCheck" /> class.
        /// </summary>
        public FOrderFinalCheck()
        {
            // Creates and lays out all designer controls. It must run before any control field is
            // accessed.
            InitializeComponent();
        }

        /// <summary>
        /// Btns the commit parcel_ click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnCommitParcel_Click(object sender, EventArgs e)
        {
            if (_CurrentParcel != null && IsAnyQuantityModified())
            {
                CommitCurrentParcel(true);
            }
        }

        /// <summary>
        /// Handles the Paint event of the splitterVInfos control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the
        /// event data.
        /// </param>
        private void splitterVInfos_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the picItemImage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void picItemImage_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the item image zoom.
        /// </summary>
        private void ToggleItemImageZoom()
        {
        }

        #region UI Events

        /// <summary>
        /// Handles the SplitterDragging event of the ultraSplitter1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.Misc.SplitterDraggingEventArgs"/> instance containing
        /// the event data.
        /// </param>
        private void ultraSplitter1_SplitterDragging(object sender, SplitterDraggingEventArgs e)
        {
        }

        /// <summary>
        /// Handles the FormClosed event of the FOrderFinalCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs"/> instance containing the event data.</param>
        private void FOrderFinalCheck_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Load event of the FOrderFinalCheck control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void FOrderFinalCheck_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Handles the LinkClicked event of the lnkSettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs"/> instance containing the event data.</param>
        private void lnkSettingsCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the KeyDown event of the txtOrderNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtOrderNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DoSearchDocument();
            }
        }
        /// <summary>
        /// Handles the KeyDown event of the txtArticleText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtArticleText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckArticleText();
            }
        }

        /// <summary>
        /// Handles the KeyUp event of the txtOrderNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtOrderNo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handles the KeyUp event of the txtArticleText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtArticleText_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Handles the KeyUp event of the txtArticleQuantity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtArticleQuantity_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CheckArticleText();
            }
        }

        /// <summary>
        /// Handles the Enter event of the txtOrderNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void txtOrderNo_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Enter event of the txtArticleText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void txtArticleText_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Enter event of the txtArticleQuantity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void txtArticleQuantity_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the MouseDown event of the txtOrderNo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtOrderNo_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handles the MouseDown event of the txtArticleText control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtArticleText_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handles the MouseDown event of the txtArticleQuantity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event
        /// data.
        /// </param>
        private void txtArticleQuantity_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Handles the BeforeRowInsert event of the gridOrderPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs"/> instance
        /// containing the event data.
        /// </param>
        private void gridOrderPositions_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
        }

        /// <summary>
        /// Handles the BeforeRowsDeleted event of the gridOrderPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs"/> instance
        /// containing the event data.
        /// </param>
        private void gridOrderPositions_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the SelectedTabChanged event of the ultraTabControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs"/>
        /// instance containing the event data.
        /// </param>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the LinkClicked event of the labelOrderInformation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs"/> instance
        /// containing the event data.
        /// </param>
        private void labelOrderInformation_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btnCommitOrder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnCommitOrder_Click(object sender, EventArgs e)
        {
            if (_Document != null && IsOrderComplete())
            {
                CommitOrder();
            }
        }

        /// <summary>
        /// Handles the Click event of the btnOrderNoCommit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnOrderNoCommit_Click(object sender, EventArgs e)
        {
            DoSearchDocument();
        }

        /// <summary>
        /// Handles the Click event of the btnArticleCommit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="System.EventArgs"/> instance containing the event data.
        /// </param>
        private void btnArticleCommit_Click(object sender, EventArgs e)
        {
            CheckArticleText();
        }

        /// <summary>
        /// Handles the InitializeRow event of the gridOrderPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.UltraWinGrid.InitializeRowEventArgs"/> instance
        /// containing the event data.
        /// </param>
        private void gridOrderPositions_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Handles the InitializeLayout event of the gridOrderPositions control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs"/> instance
        /// containing the event data.
        /// </param>
        private void gridOrderPositions_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Shows the form.
        /// </summary>
        /// <param name="x_Owner">The x_ owner.</param>
        public static void ShowForm(Form x_Owner)
        {
            StartFormStandard(typeof(FOrderFinalCheck));
        }

        /// <summary>
        /// Inits this instance.
        /// </summary>
        public void Init()
        {
            ListTransactions = new BindingList<FinalCheckTransactionRow>();
            gridOrderPositions.DataSource = ListTransactions;
            Reset();
        }
       
        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            _Document = null;
            _CurrentParcel = null;
            _ParentApOrderDBIDs = new List<int>();
            ListTransactions.Clear();
            txtArticleText.Text = string.Empty;
            txtArticleQuantity.IntValue = 1;
        }

        /// <summary>
        /// Performs a database search for the entered/scanned order number which can be a document/shopping cart/parcel number.
        /// </summary>
        public void DoSearchDocument()
        {
            string searchText = txtSearchText.Text.Trim();
            Reset();

            // The document of the number with its lines and their stock items.
            int documentDBID = Global.EbaySessionMgr.OrderMgr.GetDocumentDBID(searchText);
            DocumentEntity document = documentDBID == 0 ? null : Global.EbaySessionMgr.OrderMgr.LoadOrder(documentDBID, true, true);
            if (document == null)
            {
                PlayErrorSound();
                return;
            }

            DocumentEntity shippingNote;
            if (SelectChildShippingNote(document, out shippingNote))
            {
                _Document = shippingNote;
                _ParentApOrderDBIDs.Add(document.ApAppId);
                _CurrentParcel = ResolveCurrentParcel(_Document, searchText);

                foreach (TransactionsEntity transaction in _Document.Transactions)
                {
                    StockItemEntity stockItem = transaction.StockItem;
                    ListTransactions.Add(new FinalCheckTransactionRow
                    {
                        Pos = transaction.OrderPos,
                        Transaction = transaction,
                        Sku = transaction.Sku,
                        ItemTitle = transaction.ItemTitle,
                        EAN = stockItem != null ? stockItem.EAN : null,
                        ISBN = stockItem != null ? stockItem.ISBN : null,
                        UPC = stockItem != null ? stockItem.UPC : null,
                        StockItemDBID = transaction.StockItemDBID,
                        QuantityPurchased = transaction.QuantityPurchased,
                        Variant = transaction.Variant,
                        CustomizeResultSku = transaction.CustomizeResultSku
                    });
                }

                ShowOrderInformation();
                PlaySuccessSound();
                txtArticleText.Focus();
            }
        }

        /// <summary>
        /// Selects the child shipping note.
        /// </summary>
        /// <param name="x_Document">The x_ document.</param>
        /// <param name="x_SelectedShippingNote">The x_ selected shipping note.</param>
        /// <returns></returns>
        public bool SelectChildShippingNote(DocumentEntity x_Document, out DocumentEntity x_SelectedShippingNote)
        {
            // The document passed in is itself returned as the selected shipping note, and the
            // call always reports success.
            x_SelectedShippingNote = x_Document;

            // True tells the caller that a shipping note was selected. The out parameter is always
            // assigned, as the language requires.
            return true;
        }

        /// <summary>
        /// Determines whether [is custom information empty].
        /// </summary>
        /// <returns></returns>
        public bool IsCustomInformationEmpty()
        {
            // Always reports the custom information as empty.
            return true;
        }

        /// <summary>
        /// Determines whether [is order complete].
        /// </summary>
        /// <returns></returns>
        public bool IsOrderComplete()
        {
            // Complete when every position is recorded in full.
            return ListTransactions.All(r => r.Status == FinalCheckTransactionRowStatus.Complete);
        }

        /// <summary>
        /// Determines whether [is any quantity modified].
        /// </summary>
        /// <returns></returns>
        public bool IsAnyQuantityModified()
        {
            // Whether any position has a recorded quantity not yet committed with a parcel.
            return ListTransactions.Any(r => r.QuantityRecorded > r.QuantityCommitted);
        }

        /// <summary>
        /// Handles the barcode command.
        /// </summary>
        /// <param name="x_Command">The x_ command.</param>
        /// <returns></returns>
        private bool HandleBarcodeCommand(string x_Command)
        {
            // Always reports the command as handled, whatever the input string is.
            return true;
        }

        #endregion

        /// <summary>
        /// Checks the entered article text against the order lines.
        /// </summary>
        public void CheckArticleText()
        {
            string articleText = txtArticleText.Text.Trim();

            // The rows the scanned SKU, EAN, ISBN or UPC names; the quantity goes to the first one not yet complete.
            List<FinalCheckTransactionRow> scannedRows = ListTransactions.Where(r => articleText.Length > 0
                && (string.Equals(r.Sku, articleText, StringComparison.OrdinalIgnoreCase) || r.EAN == articleText || r.ISBN == articleText || r.UPC == articleText)).ToList();
            if (scannedRows.Count == 0)
            {
                PlayErrorSound();
                return;
            }

            FinalCheckTransactionRow row = scannedRows.FirstOrDefault(r => r.Status != FinalCheckTransactionRowStatus.Complete) ?? scannedRows[0];
            row.QuantityRecorded += txtArticleQuantity.IntValue;
            ListTransactions.ResetItem(ListTransactions.IndexOf(row));

            LoadStockItemImage(scannedRows);
            txtArticleText.Text = string.Empty;
            txtArticleQuantity.IntValue = 1;

            if (IsOrderComplete())
            {
                PlayOrderDoneSound();
            }
            else
            {
                PlaySuccessSound();
            }
        }

        /// <summary>
        /// Shows the image for the scanned rows. With several matching rows, only one image can be
        /// shown in picItemImage.
        /// </summary>
        private void LoadStockItemImage(List<FinalCheckTransactionRow> x_ScannedRows)
        {
            // The picture file the first row's stock item names (relative to the image folder), else no picture.
            StockItemEntity stockItem = x_ScannedRows[0].Transaction.StockItem;
            picItemImage.Image = stockItem != null && !string.IsNullOrEmpty(stockItem.Pic1RelPath)
                ? System.Drawing.Image.FromFile(System.IO.Path.Combine(ElviZa.Controls.ItemImages.ImageFolder, stockItem.Pic1RelPath)) : null;
        }

        /// <summary>
        /// Gets the order type text.
        /// </summary>
        /// <param name="x_OrderTypeCode">The x_ Transaction type code.</param>
        /// <returns></returns>
        public string GetOrderTypeText(OrderTypeCode x_OrderTypeCode)
        {
            // Returns null for every order type code, so callers must accept null text.
            return null;
        }

        /// <summary>
        /// Creates the order information tag.
        /// </summary>
        /// <param name="x_Tag">The x_ tag.</param>
        /// <returns></returns>
        public string CreateOrderInformationTag(FinalCheckTag x_Tag)
        {
            // Returns null for every tag.
            return null;
        }

        /// <summary>
        /// Removes the unreplaced tags. x_Text The x_ text.
        /// </summary>
        /// <param name="x_Text">The x_ text.</param>
        /// <returns></returns>
        public string RemoveUnreplacedTags(string x_Text)
        {
            // Returns null for every input, including null or empty text.
            return null;
        }

        /// <summary>
        /// Gets the value from custom information tag.
        /// </summary>
        /// <param name="x_Tag">The x_ tag.</param>
        /// <returns></returns>
        public object GetValueFromCustomInformationTag(string x_Tag)
        {
            // Returns null for every tag, so callers must handle a null value.
            return null;
        }

        /// <summary>
        /// Replaces the tags x_ text the text .
        /// </summary>
        /// <param name="x_Text">The x_ text.</param>
        /// <returns></returns>
        public string ReplaceTags(string x_Text)
        {
            // Returns null instead of the text with replacements.
            return null;
        }

        /// <summary>
        /// Replaces the tag.
        /// </summary>
        /// <param name="x_Result">The x_ result x_ text.</param>
        /// <param name="x_Tag">The x_ tag.</param>
        /// <param name="x_Value">The x_ value.</param>
        /// <param name="x_Escape">if set to <c>true</c> [x_ escape].</param>
        /// <returns></returns>
        private string ReplaceTag(string x_Result, FinalCheckTag x_Tag, string x_Value, bool x_Escape = true)
        {
            // Returns null regardless of x_Escape and of the input text.
            return null;
        }

        /// <summary>
        /// Shows the order information. x_ Load sales.
        /// </summary>
        /// <param name="x_LoadSales">if set to <c>true</c> [x_ load sales].</param>
        public void ShowOrderInformation(bool x_LoadSales = true)
        {
            // The order's number, e-mail and notes, one a line.
            labelOrderInformation.Value = string.Join("<br/>", new[] { _Document.OrderNr, _Document.Email, _Document.AppNotes }
                .Where(v => !string.IsNullOrEmpty(v)).Select(v => System.Net.WebUtility.HtmlEncode(v)));
        }

        /// <summary>
        /// Commits the current parcel.
        /// </summary>
        /// <param name="x_CreateNextIfNotExists">if set to <c>true</c> [x_ create next if not exists].</param>
        private void CommitCurrentParcel(bool x_CreateNextIfNotExists)
        {
            // The quantities recorded since the last parcel go into the current parcel, which is stored packed.
            foreach (FinalCheckTransactionRow row in ListTransactions.Where(r => r.QuantityRecorded > r.QuantityCommitted))
            {
                ParcelSNTransMappingEntity mapping = _CurrentParcel.ParcelSNTransMapping.FirstOrDefault(m => m.TransactionDBID == row.Transaction.ID);
                if (mapping != null)
                    mapping.Quantity = row.QuantityRecorded - row.QuantityCommitted;
                else
                    ElviZa.BLL.Managers.ParcelManager.AddTransactionMapping(_CurrentParcel, row.Transaction.ID, row.QuantityRecorded - row.QuantityCommitted);
                row.QuantityCommitted = row.QuantityRecorded;
            }
            _CurrentParcel.State = (short)ElviZa.Config.ParcelState.Packed;
            ElviZa.BLL.Managers.ParcelManager.Save(_CurrentParcel);

            // The order's next open parcel, else (when asked) a new one.
            _CurrentParcel = ResolveCurrentParcel(_Document, txtSearchText.Text.Trim());
            if (_CurrentParcel == null && x_CreateNextIfNotExists)
                _CurrentParcel = ElviZa.BLL.Managers.ParcelManager.AddNewParcelToShippingNote(_Document);
        }

        /// <summary>
        /// Commits the order.
        /// </summary>
        private void CommitOrder()
        {
            // The checked order is stored as packed, with the date and the controller who checked it.
            Global.EbaySessionMgr.OrderMgr.UpdateDocuments(new System.Collections.ArrayList { _Document.ApAppId },
                new DocumentEntity { IsPacked = true, DatePacked = DateTime.Now, PackedControllerName = txtControllerName.Text });
            Reset();
            txtSearchText.Text = string.Empty;
            txtSearchText.Focus();
        }

        /// <summary>
        /// Resolves the current parcel.
        /// </summary>
        /// <param name="x_Document">The x_ document.</param>
        /// <param name="x_SearchText">The x_ search text.</param>
        /// <returns></returns>
        private ParcelEntity ResolveCurrentParcel(DocumentEntity x_Document, string x_SearchText)
        {
            // The first parcel of the order not yet packed or shipped; null when there is none.
            return ElviZa.BLL.Managers.ParcelManager.LoadParcelsFromOrder(x_Document.ApAppId,
                new[] { ElviZa.Config.ParcelState.None, ElviZa.Config.ParcelState.Prepared, ElviZa.Config.ParcelState.New }).FirstOrDefault();
        }

        /// <summary>
        /// Replaces the ignore case.
        /// </summary>
        /// <param name="x_Text">The x_ text.</param>
        /// <param name="x_oldValue">The x_ old value.</param>
        /// <param name="x_newValue">The x_ new value.</param>
        /// <returns></returns>
        public string ReplaceIgnoreCase(string x_Text, string x_oldValue, string x_newValue)
        {
            // Returns null for every input, not the original text.
            return null;
        }

        /// <summary>
        /// Replaces the custom tag.
        /// </summary>
        /// <param name="x_Text">The x_ text.</param>
        /// <param name="x_Tag">The x_ tag.</param>
        /// <param name="x_Value">The x_ value.</param>
        /// <returns></returns>
        private string ReplaceCustomTag(string x_Text, string x_Tag, string x_Value)
        {
            // Returns null for every input.
            return null;
        }

        /// <summary>
        /// Customs the information text.
        /// </summary>
        /// <param name="x_Text">The x_ text.</param>
        /// <returns></returns>
        public string CustomInformationText(string x_Text)
        {
            // Returns null for every input text.
            return null;
        }

        /// <summary>
        /// Plays the sound file.
        /// </summary>
        /// <param name="x_FileSelector">The x_file selector.</param>
        private void PlaySoundFile(Controls.Selectors.FileSelector x_FileSelector)
        {
        }

        /// <summary>
        /// Plays the order done sound.
        /// </summary>
        public void PlayOrderDoneSound()
        {
        }

        /// <summary>
        /// Plays the success sound.
        /// </summary>
        public void PlaySuccessSound()
        {
        }

        /// <summary>
        /// Plays the error sound.
        /// </summary>
        public void PlayErrorSound()
        {
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources for the
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Generated Designer Code

        /// <summary>
        /// Container for designer-created components, such as the tooltip manager, so that they are
        /// disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetail;
        private Infragistics.Win.Misc.UltraLabel labelOrderNo;
        /// <summary>
        /// Input field for the order, shopping cart or parcel number that starts a search.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearchText;
        private Infragistics.Win.Misc.UltraButton btnOrderNoCommit;
        private Infragistics.Win.Misc.UltraLabel labelArticleText;
        private Infragistics.Win.Misc.UltraLabel labelArticleQuantity;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArticleText;
        private Infragistics.Win.Misc.UltraButton btnArticleCommit;
        private Infragistics.Win.Misc.UltraGroupBox grpOrderPositions;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridOrderPositions;
        private Infragistics.Win.Misc.UltraGroupBox grpOrderInformation;
        private Infragistics.Win.Misc.UltraGroupBox grpDeliveryInformation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel labelOrderInformation;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel labelDeliveryInformation;
        /// <summary>
        /// Quantity field that goes with each article scan.
        /// </summary>
        private ElviZa.Controls.Misc.NumericEditor txtArticleQuantity;
        private Infragistics.Win.Misc.UltraPanel panelOrderInformation;
        private Infragistics.Win.Misc.UltraPanel panelBillEdit;
        private Infragistics.Win.Misc.UltraButton btnCommitOrder;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOptions;
        private Infragistics.Win.Misc.UltraGroupBox grpCustomInformation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomInformationToolTip;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomInformationPanel;
        private Infragistics.Win.Misc.UltraLabel labelCustomInformationPanel;
        private Infragistics.Win.Misc.UltraLabel labelCustomInformationToolTip;
        private Infragistics.Win.Misc.UltraGroupBox grpCustomInformationDisplay;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCustomInformationDisplay;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraPanel panelOrderPositions;
        private ElviZa.AppStyle.AppStyleImagePictureBox pictureBox2;
        private ElviZa.AppStyle.AppStyleImagePictureBox pictureBox1;
        private Infragistics.Win.Misc.UltraGroupBox grpSelectSoundFiles;
        /// <summary>
        /// The four file selectors choose the sounds played for a successful scan, a finished
        /// order, an error, and an order that has custom information.
        /// </summary>
        private ElviZa.Controls.Selectors.FileSelector fileSelectorScanOK;
        private Infragistics.Win.Misc.UltraLabel lblScanError;
        private Infragistics.Win.Misc.UltraLabel lblScanOk;
        private ElviZa.Controls.Selectors.FileSelector fileSelectorOrderOK;
        private ElviZa.Controls.Selectors.FileSelector fileSelectorError;
        private Infragistics.Win.Misc.UltraLabel lblOrderOK;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtControllerName;
        private ElviZa.Controls.Selectors.FileSelector fileSelectorOrderWithCustomInformation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSettingsCmd;
        private System.Windows.Forms.Panel pnlInfos;
        private Infragistics.Win.Misc.UltraSplitter splitterVInfos;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picItemImage;
        private System.Windows.Forms.Panel pnlInfosRight;
        private Infragistics.Win.Misc.UltraSplitter splitterH;
        private Infragistics.Win.Misc.UltraButton btnCommitParcel;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab tabDetail = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabOptionsTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tabInfo = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabPageDetail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabOptions = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.labelOrderNo = new Infragistics.Win.Misc.UltraLabel();
            this.txtSearchText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOrderNoCommit = new Infragistics.Win.Misc.UltraButton();
            this.labelArticleText = new Infragistics.Win.Misc.UltraLabel();
            this.txtArticleText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelArticleQuantity = new Infragistics.Win.Misc.UltraLabel();
            this.txtArticleQuantity = new ElviZa.Controls.Misc.NumericEditor();
            this.btnArticleCommit = new Infragistics.Win.Misc.UltraButton();
            this.pictureBox1 = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.pictureBox2 = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.pnlInfos = new System.Windows.Forms.Panel();
            this.grpOrderInformation = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelOrderInformation = new Infragistics.Win.Misc.UltraPanel();
            this.labelOrderInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.splitterVInfos = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlInfosRight = new System.Windows.Forms.Panel();
            this.grpDeliveryInformation = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelDeliveryInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.picItemImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.splitterH = new Infragistics.Win.Misc.UltraSplitter();
            this.grpOrderPositions = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelOrderPositions = new Infragistics.Win.Misc.UltraPanel();
            this.gridOrderPositions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panelBillEdit = new Infragistics.Win.Misc.UltraPanel();
            this.btnCommitParcel = new Infragistics.Win.Misc.UltraButton();
            this.btnCommitOrder = new Infragistics.Win.Misc.UltraButton();
            this.grpCustomInformation = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelCustomInformationPanel = new Infragistics.Win.Misc.UltraLabel();
            this.txtCustomInformationPanel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.labelCustomInformationToolTip = new Infragistics.Win.Misc.UltraLabel();
            this.txtCustomInformationToolTip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpCustomInformationDisplay = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtCustomInformationDisplay = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpSelectSoundFiles = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblScanOk = new Infragistics.Win.Misc.UltraLabel();
            this.fileSelectorScanOK = new ElviZa.Controls.Selectors.FileSelector();
            this.lblScanError = new Infragistics.Win.Misc.UltraLabel();
            this.fileSelectorError = new ElviZa.Controls.Selectors.FileSelector();
            this.lblOrderOK = new Infragistics.Win.Misc.UltraLabel();
            this.fileSelectorOrderOK = new ElviZa.Controls.Selectors.FileSelector();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fileSelectorOrderWithCustomInformation = new ElviZa.Controls.Selectors.FileSelector();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtControllerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lnkSettingsCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.SuspendLayout();
            // search row: order/cart/parcel number, article scan with its quantity
            this.labelOrderNo.Name = "labelOrderNo";
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            this.txtSearchText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyUp);
            this.txtSearchText.Enter += new System.EventHandler(this.txtOrderNo_Enter);
            this.txtSearchText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtOrderNo_MouseDown);
            this.btnOrderNoCommit.Name = "btnOrderNoCommit";
            this.btnOrderNoCommit.Click += new System.EventHandler(this.btnOrderNoCommit_Click);
            this.labelArticleText.Name = "labelArticleText";
            this.txtArticleText.Name = "txtArticleText";
            this.txtArticleText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtArticleText_KeyDown);
            this.txtArticleText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtArticleText_KeyUp);
            this.txtArticleText.Enter += new System.EventHandler(this.txtArticleText_Enter);
            this.txtArticleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtArticleText_MouseDown);
            this.labelArticleQuantity.Name = "labelArticleQuantity";
            this.txtArticleQuantity.Name = "txtArticleQuantity";
            this.txtArticleQuantity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtArticleQuantity_KeyUp);
            this.txtArticleQuantity.Enter += new System.EventHandler(this.txtArticleQuantity_Enter);
            this.txtArticleQuantity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtArticleQuantity_MouseDown);
            this.btnArticleCommit.Name = "btnArticleCommit";
            this.btnArticleCommit.Click += new System.EventHandler(this.btnArticleCommit_Click);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox2.Name = "pictureBox2";
            System.Windows.Forms.Control[] searchRow = { this.labelOrderNo, this.txtSearchText, this.btnOrderNoCommit, this.pictureBox1,
                this.labelArticleText, this.txtArticleText, this.labelArticleQuantity, this.txtArticleQuantity, this.btnArticleCommit, this.pictureBox2 };
            int x = 4;
            foreach (System.Windows.Forms.Control c in searchRow)
            {
                c.Location = new System.Drawing.Point(x, 6);
                c.Size = new System.Drawing.Size(c is Infragistics.Win.UltraWinEditors.UltraTextEditor ? 150 : 70, 22);
                x += c.Width + 4;
                this.ultraPanel1.ClientArea.Controls.Add(c);
            }
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(900, 34);
            // order and delivery information, the scanned item's image
            this.labelOrderInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOrderInformation.Name = "labelOrderInformation";
            this.labelOrderInformation.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.labelOrderInformation_LinkClicked);
            this.panelOrderInformation.ClientArea.Controls.Add(this.labelOrderInformation);
            this.panelOrderInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrderInformation.Name = "panelOrderInformation";
            this.grpOrderInformation.Controls.Add(this.panelOrderInformation);
            this.grpOrderInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOrderInformation.Name = "grpOrderInformation";
            this.splitterVInfos.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterVInfos.Name = "splitterVInfos";
            this.splitterVInfos.Paint += new System.Windows.Forms.PaintEventHandler(this.splitterVInfos_Paint);
            this.labelDeliveryInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeliveryInformation.Name = "labelDeliveryInformation";
            this.grpDeliveryInformation.Controls.Add(this.labelDeliveryInformation);
            this.grpDeliveryInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeliveryInformation.Name = "grpDeliveryInformation";
            this.picItemImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.picItemImage.Name = "picItemImage";
            this.picItemImage.Size = new System.Drawing.Size(150, 150);
            this.picItemImage.Click += new System.EventHandler(this.picItemImage_Click);
            this.pnlInfosRight.Controls.Add(this.grpDeliveryInformation);
            this.pnlInfosRight.Controls.Add(this.picItemImage);
            this.pnlInfosRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInfosRight.Name = "pnlInfosRight";
            this.pnlInfosRight.Size = new System.Drawing.Size(450, 170);
            this.pnlInfos.Controls.Add(this.grpOrderInformation);
            this.pnlInfos.Controls.Add(this.splitterVInfos);
            this.pnlInfos.Controls.Add(this.pnlInfosRight);
            this.pnlInfos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfos.Name = "pnlInfos";
            this.pnlInfos.Size = new System.Drawing.Size(900, 170);
            this.splitterH.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterH.Name = "splitterH";
            this.splitterH.SplitterDragging += new Infragistics.Win.Misc.SplitterDraggingEventHandler(this.ultraSplitter1_SplitterDragging);
            // the order's positions with their purchased, recorded and committed quantities
            this.gridOrderPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrderPositions.Name = "gridOrderPositions";
            this.gridOrderPositions.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.gridOrderPositions_BeforeRowInsert);
            this.gridOrderPositions.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.gridOrderPositions_BeforeRowsDeleted);
            this.gridOrderPositions.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridOrderPositions_InitializeRow);
            this.gridOrderPositions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOrderPositions_InitializeLayout);
            this.panelOrderPositions.ClientArea.Controls.Add(this.gridOrderPositions);
            this.panelOrderPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrderPositions.Name = "panelOrderPositions";
            this.grpOrderPositions.Controls.Add(this.panelOrderPositions);
            this.grpOrderPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOrderPositions.Name = "grpOrderPositions";
            this.btnCommitParcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCommitParcel.Name = "btnCommitParcel";
            this.btnCommitParcel.Size = new System.Drawing.Size(120, 30);
            this.btnCommitParcel.Click += new System.EventHandler(this.btnCommitParcel_Click);
            this.btnCommitOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCommitOrder.Name = "btnCommitOrder";
            this.btnCommitOrder.Size = new System.Drawing.Size(120, 30);
            this.btnCommitOrder.Click += new System.EventHandler(this.btnCommitOrder_Click);
            this.panelBillEdit.ClientArea.Controls.Add(this.btnCommitParcel);
            this.panelBillEdit.ClientArea.Controls.Add(this.btnCommitOrder);
            this.panelBillEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBillEdit.Name = "panelBillEdit";
            this.panelBillEdit.Size = new System.Drawing.Size(900, 30);
            this.tabPageDetail.Controls.Add(this.grpOrderPositions);
            this.tabPageDetail.Controls.Add(this.splitterH);
            this.tabPageDetail.Controls.Add(this.pnlInfos);
            this.tabPageDetail.Controls.Add(this.ultraPanel1);
            this.tabPageDetail.Controls.Add(this.panelBillEdit);
            this.tabPageDetail.Name = "tabPageDetail";
            // options: the custom information texts, the sounds and the controller's name
            this.labelCustomInformationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCustomInformationPanel.Name = "labelCustomInformationPanel";
            this.txtCustomInformationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCustomInformationPanel.Multiline = true;
            this.txtCustomInformationPanel.Name = "txtCustomInformationPanel";
            this.txtCustomInformationPanel.Size = new System.Drawing.Size(400, 60);
            this.labelCustomInformationToolTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCustomInformationToolTip.Name = "labelCustomInformationToolTip";
            this.txtCustomInformationToolTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCustomInformationToolTip.Multiline = true;
            this.txtCustomInformationToolTip.Name = "txtCustomInformationToolTip";
            this.txtCustomInformationToolTip.Size = new System.Drawing.Size(400, 60);
            this.grpCustomInformation.Controls.Add(this.txtCustomInformationToolTip);
            this.grpCustomInformation.Controls.Add(this.labelCustomInformationToolTip);
            this.grpCustomInformation.Controls.Add(this.txtCustomInformationPanel);
            this.grpCustomInformation.Controls.Add(this.labelCustomInformationPanel);
            this.grpCustomInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCustomInformation.Name = "grpCustomInformation";
            this.grpCustomInformation.Size = new System.Drawing.Size(900, 180);
            this.txtCustomInformationDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomInformationDisplay.Multiline = true;
            this.txtCustomInformationDisplay.Name = "txtCustomInformationDisplay";
            this.grpCustomInformationDisplay.Controls.Add(this.txtCustomInformationDisplay);
            this.grpCustomInformationDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCustomInformationDisplay.Name = "grpCustomInformationDisplay";
            this.grpCustomInformationDisplay.Size = new System.Drawing.Size(900, 80);
            this.lblScanOk.Name = "lblScanOk";
            this.fileSelectorScanOK.Name = "fileSelectorScanOK";
            this.lblScanError.Name = "lblScanError";
            this.fileSelectorError.Name = "fileSelectorError";
            this.lblOrderOK.Name = "lblOrderOK";
            this.fileSelectorOrderOK.Name = "fileSelectorOrderOK";
            this.ultraLabel3.Name = "ultraLabel3";
            this.fileSelectorOrderWithCustomInformation.Name = "fileSelectorOrderWithCustomInformation";
            this.ultraLabel2.Name = "ultraLabel2";
            this.txtControllerName.Name = "txtControllerName";
            System.Windows.Forms.Control[] soundRows = { this.lblScanOk, this.fileSelectorScanOK, this.lblScanError, this.fileSelectorError, this.lblOrderOK,
                this.fileSelectorOrderOK, this.ultraLabel3, this.fileSelectorOrderWithCustomInformation, this.ultraLabel2, this.txtControllerName };
            for (int i = 0; i < soundRows.Length; i += 2)
            {
                soundRows[i].Location = new System.Drawing.Point(8, 20 + i / 2 * 28);
                soundRows[i].Size = new System.Drawing.Size(160, 22);
                soundRows[i + 1].Location = new System.Drawing.Point(172, 20 + i / 2 * 28);
                soundRows[i + 1].Size = new System.Drawing.Size(400, 24);
                this.grpSelectSoundFiles.Controls.Add(soundRows[i]);
                this.grpSelectSoundFiles.Controls.Add(soundRows[i + 1]);
            }
            this.grpSelectSoundFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSelectSoundFiles.Name = "grpSelectSoundFiles";
            this.grpSelectSoundFiles.Size = new System.Drawing.Size(900, 170);
            this.lnkSettingsCmd.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkSettingsCmd.Name = "lnkSettingsCmd";
            this.lnkSettingsCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSettingsCmd_LinkClicked);
            this.tabOptions.Controls.Add(this.lnkSettingsCmd);
            this.tabOptions.Controls.Add(this.grpSelectSoundFiles);
            this.tabOptions.Controls.Add(this.grpCustomInformationDisplay);
            this.tabOptions.Controls.Add(this.grpCustomInformation);
            this.tabOptions.Name = "tabOptions";
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraTabPageControl1.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // the tabs
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.tabPageDetail);
            this.ultraTabControl1.Controls.Add(this.tabOptions);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(900, 600);
            tabDetail.TabPage = this.tabPageDetail;
            tabOptionsTab.TabPage = this.tabOptions;
            tabInfo.TabPage = this.ultraTabPageControl1;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDetail, tabOptionsTab, tabInfo });
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            this.ultraToolTipManager1.ContainingControl = this;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.ultraTabControl1);
            this.ultraTabControl1.BringToFront();
            this.Name = "FOrderFinalCheck";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FOrderFinalCheck_FormClosed);
            this.Load += new System.EventHandler(this.FOrderFinalCheck_Load);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
