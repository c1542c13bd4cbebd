/*
 * Picks and applies the per-document-type behaviour that tailors the shared document editor. That
 * covers the values a new document is pre-filled with, how the two address editors are set up, the
 * check before saving, and the columns, header groups and row icons of the transaction grid.
 * GuiBehaviourFactory.Create returns the subclass that matches a DocumentType. The editor then
 * works only through the virtual members of GuiBehaviourBase, whose defaults change nothing or
 * return neutral values. Every CreateNewDocument override starts from the base version and then
 * sets its own fields. LocalSaving is the one delegate the editor injects, so DoLocalSaving has an
 * effect only after it has been set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Application = global::App;

namespace ElviZa.Controls.Editors.DocumentEditorGuiBehaviour
{
    /// <summary>
    /// Holds the key of a grid column that no data field is bound to; SupplierOrderGuiBehaviour
    /// writes warning images into cells under this key, so it relies on the grid having a column
    /// with this key.
    /// </summary>
    internal class UnboundCols
    {
        public const string Icon = "icon";
    }

    public static class GuiBehaviourFactory
    {
        /// <summary>
        /// Returns a new behaviour object on each call for six document types; any other value
        /// falls through the switch and yields null, which callers must handle.
        /// </summary>
        public static GuiBehaviourBase Create(DocumentType x_DocumentType)
        {
            switch (x_DocumentType)
            {
                case DocumentType.Order:
                    return new OrderGuiBehaviour();

                case DocumentType.Offer:
                    return new OfferGuiBehaviour();

                case DocumentType.ReturnedOrder:
                    return new ReturnedOrderGuiBehaviour();

                case DocumentType.ShippingNote:
                    return new ShippingNoteGuiBehaviour();

                case DocumentType.CreditNote:
                    return new CreditNoteGuiBehaviour();

                case DocumentType.SupplierOrder:
                    return new SupplierOrderGuiBehaviour();
            }

            return null;
        }
    }

    public abstract class GuiBehaviourBase
    {
        public abstract DocumentType DocumentType { get; }


        #region properties
        /// <summary>
        /// Bit flags tested by IsSet; no subclass here assigns them, so they keep the enum's
        /// default of no flags unless a subclass sets them.
        /// </summary>
        GuiFeatures _Features;
        protected GuiFeatures Features { get => this._Features; set => this._Features = value; }
        public string DocumentCaption { get; protected set; }
        public string CustomerCaption { get; protected set; }
        public string OrderNrCaption { get; protected set; }
        public string OrderTimeCaption { get; protected set; }
        public string Address1Caption { get; protected set; }
        public string Address2Caption { get; protected set; }
        public string ExternalOrderNrCaption { get; protected set; }
        public string ShippingDateCaption { get; protected set; }
        public string ShippedCaption { get; protected set; }
        public string OrderConfirmationSentCaption { get; protected set; }
        public string CmdNewDocumentCaption { get; protected set; }
        public string CmdNewDocumentToolTip { get; protected set; }
        public string CustomCaptionKeyPrefix { get; protected set; }
        public string Hint { get; protected set; }
        public string ShippedGroupCaption { get; protected set; }
        /// <summary>
        /// Whether the transaction list shows the marketplace columns (handling time, feedback,
        /// delivery method, stock booking state); false hides them.
        /// </summary>
        public bool ShowAdditionalColumns { get; protected set; }

        #endregion

        #region public override members

        /// <summary>
        /// Creates a new DocumentEntity objeect and pre-fills some values,
        /// for example, OrderType.
        /// </summary>
        public virtual DocumentEntity CreateNewDocument(int x_BuyerDbID)
        {
            // The new entity is not stored here; it gets the given buyer and neutral defaults:
            // normal state, not shipped, no confirmation sent, and empty credit note number and
            // buyer message.
            var order = new DocumentEntity();

            order.BuyerDbID = x_BuyerDbID;
            order.OrderTime = DateTime.Now;
            // Taken from the abstract property of the concrete subclass, so the stored type always
            // matches the behaviour that created the entity.
            order.DocumentType = (short)this.DocumentType;
            order.StateEnum = DocumentState.Normal;
            order.AppShipped = false;
            order.CreditNoteNr = string.Empty;
            order.AppOrderConfirmationSent = false;
            // Shipping date keeps only the date part, while OrderTime keeps the full current
            // time.
            order.AppShippingDate = DateTime.Now.Date;
            // The two addresses read separate configuration items, one for invoice printing
            // (billing address) and one for shipping note printing (shipping address); each cast
            // to bool throws if the stored value is not a boolean.
            order.BillingAddress.IncludeCountryName = (bool)AppConfig.Instance.GetWert(ConfigurationItems.InvoicePrintCountryNameDefault);
            order.ShippingAddress.IncludeCountryName = (bool)AppConfig.Instance.GetWert(ConfigurationItems.ShippingNotePrintCountryNameDefault);
            order.BuyerMessage = string.Empty;

            return order;
        }

        /// <summary>
        /// The base class does not perform any validation and returns true.
        /// </summary>
        public virtual bool ValidateDocumentBeforeSave(DocumentEditor x_DocumentEditor, DocumentEntity x_Document)
        {
            return true;
        }

        /// <summary>
        /// The base class simply sets the DocumentType of the AddressEditor to the DocumentType constant.
        /// </summary>
        public virtual void InitAddressEditors(AddressEditor x_AddressEditor1, AddressEditor x_AddressEditor2, DocumentEntity x_Document)
        {
            x_AddressEditor1.DocumentType = this.DocumentType;
            x_AddressEditor2.DocumentType = this.DocumentType;
        }

        #endregion

        /// <summary>
        /// True only when every bit of the given flag is set. With Features = A|B, IsSet(A) is true
        /// and IsSet(A|C) is false; a zero flag always gives true.
        /// </summary>
        public bool IsSet(GuiFeatures x_Flag)
        {
            return (this.Features & x_Flag) == x_Flag;
        }

        /// <summary>
        /// Hook that receives the transaction grid's layout event arguments; the base leaves the
        /// layout as it is.
        /// </summary>
        public virtual void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Per-row hook; it is also reached for the add row, which the overrides check through
        /// IsAddRow.
        /// </summary>
        public virtual void TransactionsInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// InitGui and InitGuiAfterLoadDocument are separate hooks: ShippingNoteGuiBehaviour uses
        /// the first to add a toolbar button and the second to remove view pages.
        /// </summary>
        public virtual void InitGui(DocumentEditor x_DocumentEditor)
        {
        }

        public virtual void InitGuiAfterLoadDocument(DocumentEditor x_DocumentEditor)
        {
        }

        /// <summary>What the document editor does when a line was changed in place (DocumentEditorTransactionsList): set by the editor.</summary>
        internal Action LocalSaving;

        /// <summary>Takes a changed document line into the editor's document (the editor recalculates and marks itself changed).</summary>
        public void DoLocalSaving()
        {
            // Does nothing while LocalSaving is null, for example before the editor has assigned
            // it.
            this.LocalSaving?.Invoke();
        }

        protected T FindControlByName<T>(DocumentEditor x_DocumentEditor, string x_ControlName) where T : Control
        {
            // Searches only the first tab's page, nested controls included, and uses the first
            // match. Indexing [0] throws when no control has that name, and the cast throws when
            // the match is not a T.
            return (T)x_DocumentEditor.ultraTabControl1.Tabs[0].TabPage.Controls.Find(x_ControlName, true)[0];
        }
    }

    public class OrderGuiBehaviour : GuiBehaviourBase
    {
        public override DocumentType DocumentType => DocumentType.Order;

        public override DocumentEntity CreateNewDocument(int x_BuyerDbID)
        {
            DocumentEntity order;

            order = base.CreateNewDocument(x_BuyerDbID);
            // Order number starts as an empty string rather than unset.
            order.OrderNr = string.Empty;

            return order;
        }

        public override bool ValidateDocumentBeforeSave(DocumentEditor x_DocumentEditor, DocumentEntity x_Document)
        {
            return base.ValidateDocumentBeforeSave(x_DocumentEditor, x_Document);
        }


        /// <summary>
        /// Empty overrides, so order documents keep the grid layout and rows unchanged, just as the
        /// base would.
        /// </summary>
        public override void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
        }

        public override void TransactionsInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }
    }

    public class CreditNoteGuiBehaviour : GuiBehaviourBase
    {
        public override DocumentType DocumentType => DocumentType.CreditNote;

        public override void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Reuses the transaction price column under the credit note heading and hides the net
            // unit price column; both column keys must exist in the first band.
            var cols = e.Layout.Bands[0].Columns;

            cols[TransactionsFields.TransactionPrice.Name].Header.Caption = Resources.Gutschriftenpositionen;
            cols[TransactionBookEntity.PropertyNamesFIXED.PricePerUnitNetto].Hidden = true;
        }

        public override void TransactionsInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Only the row being added gets price 0; existing lines keep their stored price.
            if (e.Row.IsAddRow)
            {
                e.Row.Cells[TransactionsFields.TransactionPrice.Name].Value = 0;
            }
        }
    }

    public class SupplierOrderGuiBehaviour : GuiBehaviourBase
    {
        public override DocumentType DocumentType => DocumentType.SupplierOrder;

        public override void InitAddressEditors(AddressEditor x_AddressEditor1, AddressEditor x_AddressEditor2, DocumentEntity x_Document)
        {
            // Base runs first so both editors know the document type; with a null document nothing
            // else happens.
            base.InitAddressEditors(x_AddressEditor1, x_AddressEditor2, x_Document);

            if (x_Document != null)
            {
                // The supplier is its address here (DocumentEntity.SupplierAddressDBID).
                AddressEntity supplierEntity = new AddressEntity(x_Document.SupplierAddressDBID);
                // The adapter is disposed right after the single fetch.
                using (var adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                    if (!adapter.FetchEntity(supplierEntity)) supplierEntity = null;
                if (supplierEntity != null)
                    x_AddressEditor2.Init(supplierEntity);
            }
        }

        public override bool ValidateDocumentBeforeSave(DocumentEditor x_DocumentEditor, DocumentEntity x_Document)
        {
            // No supplier address, or one that is new and unsaved, triggers a question: OK lets
            // saving go on without a supplier, Cancel returns false and stops it.
            if ((x_Document.SupplierAddress == null) || (x_Document.SupplierAddress.IsNew))
            {
                if (MessageBox.Show(Resources.NoCustomerSelectedOkQuestion, Application.TitleShort, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return false;
            }

            return true;
        }

        public override DocumentEntity CreateNewDocument(int x_BuyerDbID)
        {
            var order = base.CreateNewDocument(x_BuyerDbID);

            // Marks the entity as a supplier order, leaves both arrival dates unset and sets four
            // decimals for every cost amount, matching the N4 format of the purchasing cost column
            // added to the grid.
            order.IsSupplierOrderDb = true;
            order.OrderNr = string.Empty;
            order.ArrivalDbDate = null;
            order.ArrivalExpectedDbDate = null;
            order.GoodsValueNumberOfDecimals = 4;
            order.FreightNumberOfDecimals = 4;
            order.CostNumberOfDecimals = 4;
            order.OtherCostsNumberOfDecimals = 4;
            order.AssemblyNumberOfDecimals = 4;
            order.FreeItemsNumberOfDecimals = 4;

            return order;
        }

        public override void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
            e.Layout.Grid.DisplayLayout.Bands[0].Summaries.Remove("Summary1Footer0");
            e.Layout.Grid.DisplayLayout.Bands[0].Summaries.Remove("Summary2Footer0");

            // Extra purchasing cost column at visible position 12, formatted with four decimals in
            // the OrdersHelper culture; Disabled activation makes it read-only while CellSelect
            // still lets the cell be selected.
            var col = e.Layout.Bands[0].Columns.Add(AssignedSummariesCol.TotalPruchasingCost);

            col.Hidden = false;
            col.Format = "N4";
            col.FormatInfo = OrdersHelper.FormatCultureInfo;
            col.Header.Caption = Resources.PC;
            col.CellActivation = Activation.Disabled;
            col.CellClickAction = CellClickAction.CellSelect;
            col.Header.VisiblePosition = 12;
            col.Header.ToolTipText = "Einkaufskosten";

            // Every supplier booking status is loaded and sorted ascending by status number; each
            // status except the label status gets one header group, keyed by its name, coloured
            // with its column colour and shown bold at 12 points.
            var supplierBookStatusCollect = new SupplierBookStatusCollection();
            supplierBookStatusCollect.GetAllFast();

            var sortedGroupByList = supplierBookStatusCollect.OrderBy(bs => bs.BookStatusDbs);

            foreach (SupplierBookStatus bs in sortedGroupByList)
            {
                if (bs.BookStatusDbs != (Int32)BookingStates.BookStatus_LABEL)
                {
                    e.Layout.Grid.DisplayLayout.Bands[0].Groups.Add(bs.BookStatusBezG);//Adds the Group
                    e.Layout.Grid.DisplayLayout.Bands[0].Groups[bs.BookStatusBezG].Header.Appearance.BackColor = System.Drawing.Color.FromArgb(bs.ListColumnColorDbs);
                    e.Layout.Grid.DisplayLayout.Bands[0].Groups[bs.BookStatusBezG].Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    e.Layout.Grid.DisplayLayout.Bands[0].Groups[bs.BookStatusBezG].Header.Appearance.FontData.SizeInPoints = 12;

                    // These Override settings are shared by the whole grid, so each pass
                    // overwrites the summary value colour and the last non-label status in sort
                    // order wins. With statuses 1, 2, 3 where 3 is the label status, the colour of
                    // status 2 remains.
                    e.Layout.Grid.DisplayLayout.Override.GroupBySummaryValueAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    e.Layout.Grid.DisplayLayout.Override.GroupBySummaryValueAppearance.FontData.SizeInPoints = 12;
                    e.Layout.Grid.DisplayLayout.Override.GroupBySummaryValueAppearance.ForeColor = System.Drawing.Color.FromArgb(bs.LinecolorDbs);
                }
            }

            // Only an UltraTransactionGrid offers SummaryState; other grids skip expanding the
            // summaries.
            if (e.Grid is UltraTransactionGrid grid)
            {
                grid.SummaryState(SummaryState.Expanded);
            }
        }

        public override void TransactionsInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Skips the add row and any row whose list object is not a TransactionsEntity, since
            // the checks below need the entity's fields.
            if (e.Row.IsAddRow)
                return;

            var transaction = e.Row.ListObject as TransactionsEntity;
            var row = e.Row;

            if (transaction == null)
            {
                return;
            }

            // A set ValidTill (anything but DateTime.MinValue) shows the exclamation icon.
            if (transaction != null && transaction.ValidTill != DateTime.MinValue)
                row.Cells[UnboundCols.Icon].Value = Resources.exclamation_mark;

            // A stock-linked line whose book status equals the computed shipment status or the
            // arrival status gets the box warning instead. It is assigned later, so it replaces
            // the exclamation icon: ValidTill set, StockItemDBID 5 and arrival status end with
            // box_warning.
            if ((transaction != null && transaction.StockItemDBID != 0) && (transaction.BookStatus == OrdersHelper.ComputeShipmentBookStatus() || transaction.BookStatus == (Int32)BookingStates.BookStatus_ARRIVAL))
            {
                if (transaction != null && transaction.StockItemDBID != 0)
                    row.Cells[UnboundCols.Icon].Value = Resources.box_warning;
            }
        }
    }

    public class OfferGuiBehaviour : GuiBehaviourBase
    {
        public override DocumentType DocumentType => DocumentType.Offer;

        public override DocumentEntity CreateNewDocument(int x_BuyerDbID)
        {
            var offer = base.CreateNewDocument(x_BuyerDbID);

            // Marks the entity as an offer with an empty order number.
            offer.IsOfferDb = true;
            // ValidTill is today at midnight plus the configured number of days; with 14
            // configured, an offer created at 15:30 is valid until midnight starting the day 14
            // days later. The configured value must be an int or the cast throws.
            offer.ValidTill = DateTime.Now.Date.Add(new TimeSpan((int)AppConfig.Instance.GetWert(ConfigurationItems.OfferValidTill), 0, 0, 0));
            offer.OrderNr = string.Empty;

            return offer;
        }

        public override void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
            // The supplier number column is added only when the band has no column with the bound
            // property key. It is read-only, sits at position 18, and its visibility follows a
            // configuration switch.
            var suppliernumber = e.Layout.Bands[0].Columns.IndexOf(TransactionBookEntity.PropertyNamesFIXED.BestSupplierNumberDbs);
            if (suppliernumber == -1)
            {
                var col = e.Layout.Bands[0].Columns.Add(AssignedSummariesCol.BestSuppplierNumber);

                col.Hidden = !(bool)AppConfig.Instance.GetWert(ConfigurationItems.TransactionBookGridShowBestSupplierNumber);
                col.DataType = typeof(string);
                col.Header.Caption = Resources.LicitingSupplierNumberBookDetailsCol;
                col.Header.VisiblePosition = 18;
                col.Header.ToolTipText = Resources.LicitingSupplierNumberToolTipBookDetailsCol;
                col.CellActivation = Activation.Disabled;
                col.CellClickAction = CellClickAction.CellSelect;
            }

            // Same pattern for the best supplier unit price: added only when missing, four
            // decimals, width 60, position 19, and visibility from its own configuration switch.
            var bestlicitprice = e.Layout.Bands[0].Columns.IndexOf(TransactionBookEntity.PropertyNamesFIXED.BestSupplierPricePerUnitNettoDbs);
            if (bestlicitprice == -1)
            {
                var col = e.Layout.Bands[0].Columns.Add(AssignedSummariesCol.BestSupplierPricePerUnit);

                col.Hidden = !(bool)AppConfig.Instance.GetWert(ConfigurationItems.TransactionBookGridShowBestLicitPrice);
                col.DataType = typeof(string);
                col.Format = "N4";
                col.FormatInfo = OrdersHelper.FormatCultureInfo;
                col.Width = 60;
                col.Header.VisiblePosition = 19;
                col.Header.Caption = Resources.LicitingSupplierNumberBookDetailsCol;
                col.Header.ToolTipText = Resources.LicitingSupplernPriceToolTipBookDetailsCol;
                col.CellActivation = Activation.Disabled;
                col.CellClickAction = CellClickAction.CellSelect;
            }
        }
    }

    public class ReturnedOrderGuiBehaviour : GuiBehaviourBase
    {
        public override void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
            // The return quantity column is added at position 4 only when the band lacks it, with
            // sorting indicator turned off.
            var quantity = e.Layout.Bands[0].Columns.IndexOf(TransactionBookEntity.PropertyNamesFIXED.QuantityRetoureDb);
            if (quantity == -1)
            {
                var col = e.Layout.Bands[0].Columns.Add(TransactionBookEntity.PropertyNamesFIXED.QuantityRetoureDb);

                col.Header.Caption = Resources.RetoureQuantityCaption;
                col.Hidden = false;
                col.SortIndicator = SortIndicator.None;
                col.Header.VisiblePosition = 4;
            }
        }

        public override DocumentType DocumentType => DocumentType.ReturnedOrder;
    }

    public class ShippingNoteGuiBehaviour : GuiBehaviourBase
    {
        public override DocumentType DocumentType => DocumentType.ShippingNote;

        public override void InitAddressEditors(AddressEditor x_AddressEditor1, AddressEditor x_AddressEditor2, DocumentEntity x_Document)
        {
            // Sets the document types itself without calling the base, then loads both editors.
            x_AddressEditor1.DocumentType = this.DocumentType;
            x_AddressEditor2.DocumentType = this.DocumentType;

            AddressEntity addressSend;

            // A new (unsaved) shipping address counts as empty, so the second editor starts from
            // the billing address; otherwise it uses what Clone returns for the existing shipping
            // address.
            if (x_Document.ShippingAddress.IsNew)
            {
                // It is empty -> copy invoice address
                addressSend = x_Document.BillingAddress.Clone(true);
            }
            else
            {
                // It already contains an adress, keep it.
                addressSend = x_Document.ShippingAddress.Clone(true);
            }

            // The first editor gets the document's billing address entity itself, while the second
            // works on the Clone result, not on the document's shipping address entity.
            x_AddressEditor1.Init(x_Document.BillingAddress, "Rechnungsadresse", true);
            x_AddressEditor2.Init(addressSend, "Ausliefer-/Lieferadresse:", false);
        }

        public override void TransactionsInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // As for credit notes, only the row being added gets price 0.
            if (e.Row.IsAddRow)
            {
                e.Row.Cells[TransactionsFields.TransactionPrice.Name].Value = 0;
            }
        }

        public override void TransactionsInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Gives the price column the Order_purchase heading and hides the net unit price, then
            // adds an extra column keyed "Verkauf" with the same heading at position 16.
            e.Layout.Bands[0].Columns[TransactionsFields.TransactionPrice.Name].Header.Caption = Resources.Order_purchase;
            e.Layout.Bands[0].Columns[TransactionBookEntity.PropertyNamesFIXED.PricePerUnitNetto].Hidden = true;

            var col = e.Layout.Bands[0].Columns.Add("Verkauf");

            col.Header.Caption = Resources.Order_purchase;
            col.Hidden = false;
            col.SortIndicator = SortIndicator.None;
            col.Header.VisiblePosition = 16;

            // The return quantity column is added at position 4 only when missing, this time with
            // its caption passed to Add.
            var qRetoure = e.Layout.Bands[0].Columns.IndexOf(TransactionBookEntity.PropertyNamesFIXED.QuantityRetoureDb);
            if (qRetoure == -1)
            {
                var qRetoureCol = e.Layout.Bands[0].Columns.Add(TransactionBookEntity.PropertyNamesFIXED.QuantityRetoureDb, Resources.RetoureQuantityCaption);
                qRetoureCol.Hidden = false;
                qRetoureCol.Header.VisiblePosition = 4;
            }
        }

        public override void InitGui(DocumentEditor x_DocumentEditor)
        {
            var tools = x_DocumentEditor.tsMenu.Tools;
            // Reuses the export button if the toolbar already has it and only makes it visible;
            // otherwise it creates it, adds it, then sets caption and image, so repeated calls
            // never add a second button.
            var tsBtnExportDocument = tools.Exists(DocumentEditor.BtnExportDocument) ? tools[DocumentEditor.BtnExportDocument] : null;

            if (tsBtnExportDocument != null)
            {
                tsBtnExportDocument.SharedProps.Visible = true;
            }
            else
            {
                var btnNewItem1 = new ButtonTool(DocumentEditor.BtnExportDocument);
                tools.Add(btnNewItem1);
                btnNewItem1.SharedProps.Caption = "Ausliefrungsbeleg erstellen";
                btnNewItem1.SharedProps.AppearancesSmall.Appearance.Image = Resources.shippingnote;
                btnNewItem1.SharedProps.AppearancesSmall.Appearance.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            }
        }

        public override void InitGuiAfterLoadDocument(DocumentEditor x_DocumentEditor)
        {
            // Removes the single shipping note, cluster shipping note and parcel label pages; page
            // keys are compared with the names of the editor's fields, so a key must equal the
            // field name to match.
            if (x_DocumentEditor.winViewPages != null)
            {
                foreach (var page in x_DocumentEditor.winViewPages.ViewPages)
                {
                    if (page.Key == nameof(x_DocumentEditor.tpSingleShippingNote)
                    || page.Key == nameof(x_DocumentEditor.tpClusterShippingNote)
                    || page.Key == nameof(x_DocumentEditor.tpParcelServicLabel))
                    {
                        x_DocumentEditor.winViewPages.ViewPages.Remove(page.Key);
                    }
                }
            }
        }
    }
}
