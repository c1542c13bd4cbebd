/*
 * Shows a shipping note's parcels in an UltraGrid and edits their tracking data. Init loads the
 * parcels linked to the document's ApAppId into ShipmentParcelRow wrappers, binds them, and sets
 * the view mode to ShippingNote. Other view modes change how the Add link, the shipping-terms link
 * and the terms text read the active grid row. Cell edits write through to each row's ParcelEntity
 * and set IsDirty, removed rows are collected in _DeletedRows, and Save writes both lists through
 * the data manager. When AutoSize is on, the height is recomputed from the row count after each
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Helpers;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ElviZa.AppStyle;
using ElviZa.Config;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Misc;
using ElviZa.BLL;
using ElviZa.Connectors.Shipping;
using ElviZa.Controls.Misc;
using ElviZa.Connectors;

namespace ElviZa.Controls.Editors
{
    public class ShipmentParcelEditor : UserControl
    {
        /// <summary>
        /// A grid row: display fields copied from a ParcelEntity, plus that entity in Parcel, which
        /// cell edits and Save act on.
        /// </summary>
        class ShipmentParcelRow
        {
            private string _ParcelRefCode;
            private string _ShippingNoteNr;
            private string _TrackingNumber;
            private string _Carrier;
            private string _Product;
            private DateTime _ShippedDate;
            private ParcelState _State;
            public ParcelEntity Parcel;

            public string ParcelRefCode { get => this._ParcelRefCode; set => this._ParcelRefCode = value; }
            public string ShippingNoteNr { get => this._ShippingNoteNr; set => this._ShippingNoteNr = value; }
            public string TrackingNumber { get => this._TrackingNumber; set => this._TrackingNumber = value; }
            public string Carrier { get => this._Carrier; set => this._Carrier = value; }
            public string Product { get => this._Product; set => this._Product = value; }
            public DateTime ShippedDate { get => this._ShippedDate; set => this._ShippedDate = value; }
            public ParcelState State { get => this._State; set => this._State = value; }
        }

        class Cols
        {
            public const string State = "State";
            public const string Delete = "Delete";
        }

        /// <summary>
        /// The field starts as OrdersSimple and Init switches it to ShippingNote; the order modes
        /// pick order-based branches in the link handlers and the terms text.
        /// </summary>
        enum ViewMode
        {
            OrdersSimple,
            OrdersWithShippingNotes,
            ShippingNote
        }

        DocumentEntity _Document = null;
        List<ShipmentParcelRow> _DataSource = null;
        ViewMode _ViewMode = ViewMode.OrdersSimple;
        /// <summary>
        /// Rows taken out of the grid by the delete column or the Add link; Save marks their
        /// parcels Deleted.
        /// </summary>
        List<ShipmentParcelRow> _DeletedRows = new List<ShipmentParcelRow>();

        private IContainer components = null;
        private UltraGrid ug;
        private Panel pnlOrdersShippingData;
        private UltraComboEditor cboBulkFreightCode;
        private Label label42;
        private Label label69;
        private CommonControls.UltraTextEditorEx txtShippingPackageCount;
        private UltraGroupBox grpShipmentParcels;
        private AppStyleManager appStyleManager1;
        private UltraFormattedLinkLabel lnkCmd;
        private UltraFormattedLinkLabel lnkShippingTerms;
        private Label label2;
        private CommonControls.UltraTextEditorEx txtShippingTypeUsed;
        private Label label1;
        private CommonControls.UltraTextEditorEx txtShippingCarrierUsed;

        public bool AutoSize { get; set; } = true;
        /// <summary>
        /// Set by cell edits and by a changed shipping-terms selection; never reset in this
        /// control.
        /// </summary>
        public bool IsDirty { get; private set; } = false;

        public ShipmentParcelEditor()
        {
            InitializeComponent();
        }

        private void lnkShippingTerms_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            var row = this.ug.ActiveRow;
            if (row == null) return;

            // The selected terms are read before the dialog opens so that a change made in it can
            // be detected afterwards.
            var shippingTerms = (ShippingTerms)this.cboBulkFreightCode.SelectedItem.DataValue;

            ApOrdersEntity order = row.ListObject as ApOrdersEntity;

            // An order row opens the terms dialog for that order; any other row is read as a list
            // of parcel rows, and the dialog opens for the first parcel's shipping note.
            if(order != null)
            {                
                var editor = new frmShippingTerms();
                editor.Init(order);
                if (editor.ShowDialog(this) == DialogResult.OK) this.UpdateGUI_ShippingTerms();
                this.AdjustSizeIfAutoSize();
            }
            else
            {
                List<ShipmentParcelRow> shipmentRows = row.ListObject as List<ShipmentParcelRow>;
                if(shipmentRows != null && shipmentRows.Count > 0)
                {
                    var editor = new frmShippingTerms();
                    editor.Init(shipmentRows[0].Parcel.ShippingNote);
                    if (editor.ShowDialog(this) == DialogResult.OK) this.UpdateGUI_ShippingTerms();
                    this.AdjustSizeIfAutoSize();
                }               
            }
            

            // IsDirty is set only when the combo's selected value differs from the one read before
            // the dialog.
            if (!Equals(this.cboBulkFreightCode.SelectedItem.DataValue, shippingTerms))
            {          
                this.IsDirty = true;
            }

            
        }

        private void ug_AfterRowsDeleted(object sender, EventArgs e)
        {
            this.AdjustSizeIfAutoSize();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Keeps the grid and group box 20 px narrower than the control, and places the panel
            // 15 px below the grid's bottom edge.
            this.ug.Width = this.Width - 20;
            this.pnlOrdersShippingData.Location = new Point(this.ug.Left + 10, this.ug.Top + this.ug.Height + 15);
            this.pnlOrdersShippingData.Width = this.Width - 20;
            this.grpShipmentParcels.Width = this.ClientSize.Width - 20;

            this.AdjustSizeIfAutoSize();
        }

        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            ParcelEntity entity = Data.TransactionMgr1.FetchNewEntity<ParcelEntity>();

            // In ShippingNote mode, the new parcel links to the shown document's ApAppId; in order
            // modes, it links to the active row's OrderDBID, which requires an active row.
            if (this._ViewMode == ViewMode.ShippingNote)
            {
                entity.ShippingNoteDBID = this._Document.ApAppId;
            }
            else
            {
                // Only the order views' rows have an order column; a shipping note's parcel rows have none.
                int orderDbId = (int)this.ug.ActiveRow.Cells["OrderDBID"].Value;
                entity.ShippingNoteDBID = orderDbId;
            }

            // When rows exist, the carrier and tracking number come from the first row, and that
            // first row moves to _DeletedRows, so Save marks its parcel Deleted unless it is New.
            if (this._DataSource.Count() > 0)
            {
                entity.Carrier = this._DataSource.First().Carrier;
                entity.TrackingNumber = this._DataSource.First().TrackingNumber;

                this._DeletedRows.Add(this._DataSource.First());
                this._DataSource.Remove(this._DataSource.First());
            }
            else
            {
                // With no rows, the values come from the document's first parcel (null if it has
                // none), or, in order views, from the order's carrier and the document's package
                // tracking-number history.
                if (this._ViewMode == ViewMode.ShippingNote)
                {
                    entity.Carrier = this._Document.Parcels.FirstOrDefault()?.Carrier;
                    entity.TrackingNumber = this._Document.Parcels.FirstOrDefault()?.TrackingNumber;
                }
                else
                {
                    int documentDbId = (int)this.ug.ActiveRow.Cells["DocumentDBID"].Value;

                    entity.Carrier = Data.ApShipmentsCarrier.Get((int)this.ug.ActiveRow.Cells["OrderDBID"].Value, Data.TransactionMgr1.Connection);
                    entity.TrackingNumber = DocumentHelpers.HistoryGetTrackingNumber(documentDbId, Config.History.TrackingNumberType.Package);
                }
            }


            // The grid row has null display fields and the current time; the carrier and tracking
            // values set above are held only on the entity.
            this._DataSource.Add(new ShipmentParcelRow
            {
                ParcelRefCode = null,
                ShippingNoteNr = null,
                TrackingNumber = null,
                Carrier = null,
                Product = null,
                ShippedDate = DateTime.Now,
                Parcel = entity,
            });

            // Repeats Init's layout reset before rebinding the list.
            this.ug.DisplayLayout.Bands[0].Override.RowSizing = RowSizing.AutoFixed;
            this.ug.DisplayLayout.Bands[0].Override.RowSizing = RowSizing.Fixed;
            this.ug.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            this.ug.DisplayLayout.MaxRowScrollRegions = 1;
            this.ug.DisplayLayout.MaxColScrollRegions = 1;

            // A plain List raises no change notifications, so the DataSource is reassigned to show
            // the added row.
            this.ug.DataSource = this._DataSource;

            this.AdjustSizeIfAutoSize();
        }

        private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Rows are deleted without the grid's confirmation prompt.
            e.DisplayPromptMsg = false;
        }

        private void ug_CellChange(object sender, CellEventArgs e)
        {
            // A change to any cell marks the control dirty, but only TrackingNumber, Carrier and
            // State are copied to the parcel entity; other columns stay on the row wrapper.
            this.IsDirty = true;


            var parcel = ((ShipmentParcelRow)e.Cell.Row.ListObject).Parcel;

            if (e.Cell.Column.Key == "TrackingNumber")
            {
                parcel.TrackingNumber = (string)e.Cell.Value;
            }

            if (e.Cell.Column.Key == "Carrier")
            {
                parcel.Carrier = (string)e.Cell.Value;
            }

            if (e.Cell.Column.Key == "State")
            {
                // The grid cell holds a ParcelState, while the entity stores a short, hence the
                // double cast.
                parcel.State = (short)(ParcelState)e.Cell.Value;
            }
        }

        private void ShipmentParcelEditor_Load(object sender, EventArgs e)
        {

        }

        private void ug_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == Cols.Delete)
            {
                // The row is recorded before removal so that Save can later mark its parcel
                // Deleted.
                this._DeletedRows.Add((ShipmentParcelRow)e.Cell.Row.ListObject);
                this._DataSource.Remove((ShipmentParcelRow)e.Cell.Row.ListObject);
                this.UpdateGUI_ParcelPosition();                

                this.AdjustSizeIfAutoSize();
            }
        }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (this.DesignMode) return;

            this.grpShipmentParcels.AppearanceAllStates = AppStyles.AllStates.UltraGroupBox.Normal.Appearance;

            this.pnlOrdersShippingData.BackgroundImage = AppStyles.PanelBackgroundImage;

            AppStyles.ShipmentParcelsGridMain.Apply(this.ug, ControlState.Normal);

            // Rows are at least 48 px tall.
            e.Layout.Override.MinRowHeight = 48;

            // Splits the grid into fixed column regions: State uses a 150 pixel region beside the
            // rest of the width, and Delete gets its own 150 pixel region.
            // The delete cell is an unbound column of its own (ug_ClickCell).
            if (!e.Layout.Bands[0].Columns.Exists(Cols.Delete))
                e.Layout.Bands[0].Columns.Add(Cols.Delete, "");

            this.ug.DisplayLayout.ColScrollRegions.Clear();

            ColScrollRegion csr;
            csr = this.ug.DisplayLayout.ColScrollRegions.Add();
            // For example, a grid client width of 400 gives State's region 250 px, while the
            // column itself is 150 px wide.
            csr.Width = this.ug.ClientSize.Width - 150;
            this.ug.DisplayLayout.Bands[0].Columns[Cols.State].Header.ExclusiveColScrollRegion = csr;

            var col = this.ug.DisplayLayout.Bands[0].Columns["State"];
            col.Header.Caption = "State";
            col.Width = 150;
            col.CellAppearance.BackColor = AppStyles.Colors.Blue9;
            col.CellAppearance.BackGradientStyle = GradientStyle.Vertical;
            col.CellAppearance.ForeColor = AppStyles.Colors.Blue5;

            csr = this.ug.DisplayLayout.ColScrollRegions.Add();
            csr.Width = 150;
            this.ug.DisplayLayout.Bands[0].Columns[Cols.Delete].Header.ExclusiveColScrollRegion = csr;


            this.appStyleManager1.Style(this.lnkCmd, this.appStyleManager1.GrayedOutHyperLink, ControlState.Normal);
            this.appStyleManager1.Style(this.lnkShippingTerms, this.appStyleManager1.GrayedOutHyperLink, ControlState.Normal);            
        }

        /// <summary>
        /// The data source and mode are set before the UpdateGUI calls because those calls branch
        /// on _ViewMode.
        /// </summary>
        public void Init(DocumentEntity x_Document)
        {
            this._Document = x_Document;

            this._DataSource = ShipmentParcelEditor.LoadDataForShippingNote(x_Document);
            this._ViewMode = ViewMode.ShippingNote;

            this.ug.DisplayLayout.Bands[0].Override.RowSizing = RowSizing.AutoFixed;
            this.ug.DisplayLayout.Bands[0].Override.RowSizing = RowSizing.Fixed;
            this.ug.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            this.ug.DisplayLayout.MaxRowScrollRegions = 1;
            this.ug.DisplayLayout.MaxColScrollRegions = 1;

            this.ug.DataSource = this._DataSource;

            this.UpdateGUI_ControlVisibility();
            this.UpdateGUI_ShippingTerms();
            this.UpdateGUI_ParcelPosition();

            this.AdjustSizeIfAutoSize();
        }

        /// <summary>
        /// Parcels in state New are skipped in both loops; live rows are updated as they are, and
        /// removed rows are first set to Deleted.
        /// </summary>
        public void Save()
        {
            foreach (var parcel in this._DataSource.Select(x => x.Parcel))
            {
                // Compares the entity's stored short with the enum's value.
                if (parcel.State == (short)ParcelState.New) continue;
                Data.Manager.Parcel.Update(parcel);
            }

            foreach (var parcel in this._DeletedRows.Select(x => x.Parcel))
            {
                if (parcel.State == (short)ParcelState.New) continue;
                parcel.State = (short)ParcelState.Deleted;
                Data.Manager.Parcel.Update(parcel);
            }
        }

        static List<ShipmentParcelRow> LoadDataForShippingNote(DocumentEntity x_Document)
        {
            // Each row takes the document's InvoiceNr as its note number and the parcel's
            // DateCreated as its shipped date; Product is left null.
            var retVal = new List<ShipmentParcelRow>();

            var parcels = Data.EntityCollections.Get<ParcelCollection>().Filtered(x => x.ShippingNoteDBID == x_Document.ApAppId);

            foreach (var item in parcels)
            {
                retVal.Add(new ShipmentParcelRow
                {
                    ParcelRefCode = item.ExternalRefCode,
                    ShippingNoteNr = x_Document.InvoiceNr,
                    TrackingNumber = item.TrackingNumber,
                    Carrier = item.Carrier,
                    Product = null,
                    ShippedDate = item.DateCreated,
                    State = (ParcelState)item.State,
                    Parcel = item,
                });
            }

            return retVal;
        }

        static List<ShipmentParcelRow> LoadDataForSimpleOrderView(ApOrdersEntity x_Order)
        {
            var retVal = new List<ShipmentParcelRow>();

            return retVal;
        }

        void UpdateGUI_ShippingTerms()
        {
            // The terms text comes from the document in ShippingNote mode; otherwise it comes from
            // the active row, read as an order or as a list of parcel rows.
            string s;
            if (this._ViewMode == ViewMode.ShippingNote)
            {
                s = this._Document.ShippingTermsData;
            }
            else if (this._ViewMode == ViewMode.OrdersWithShippingNotes)
            {
                s = ((ApOrdersEntity)this.ug.ActiveRow.ListObject).ShippingTermsData;
            }
            else
            {
                s = ((List<ShipmentParcelRow>)this.ug.ActiveRow.ListObject)[0].Parcel.ShippingNote.ShippingTermsData;
            }

            this.cboBulkFreightCode.Text = s;
        }

        void UpdateGUI_ControlVisibility()
        {
            // The shipping-terms link is shown only in ShippingNote mode; the group box caption
            // changes with the mode.
            if (this._ViewMode == ViewMode.OrdersSimple)
            {
                this.lnkShippingTerms.Visible = false;
            }
            else if (this._ViewMode == ViewMode.OrdersWithShippingNotes)
            {
                this.lnkShippingTerms.Visible = false;
                this.grpShipmentParcels.Text = "Order Shipment Tracking Data";

                this.appStyleManager1.Style(this.cboBulkFreightCode, this.appStyleManager1.GrayedOutComboEditor, ControlState.Normal);
            }
            else if (this._ViewMode == ViewMode.ShippingNote)
            {
                this.lnkShippingTerms.Visible = true;
                this.grpShipmentParcels.Text = "Shipment Tracking Data";
            }
        }

        void UpdateGUI_ParcelPosition()
        {
            // Numbers the document's parcels in creation order as "i/n" in TrackingData1; for
            // example, three parcels become 1/3, 2/3 and 3/3.
            if (this._ViewMode == ViewMode.ShippingNote)
            {
                if(this._Document.Parcels.Any())
                {
                    int i = 1;
                    var shipments = this._Document.Parcels.OrderBy(x => x.DateCreated);
                    foreach (var shipment in shipments)
                    {
                        shipment.TrackingData1 = String.Format("{0}/{1}", i, this._Document.Parcels.Count);
                        i++;
                    }
                }
            }
        }
    
        /// <summary>
        /// Loads the parcels whose ShippingNoteDBID equals the order id; with the config switch on
        /// and no parcels found, it returns one empty row with no Parcel.
        /// </summary>
        static List<ShipmentParcelRow> LoadDataForExtendedOrderView(int x_OrderDBID)
        {
            var retVal = new List<ShipmentParcelRow>();

            var parcels = Data.EntityCollections.Get<ParcelCollection>().Filtered(x => x.ShippingNoteDBID == x_OrderDBID);

            if (ApConfig.AlwaysShowOneTrackingRecordIfNoneFound && parcels.Count == 0)
            {
                retVal.Add(new ShipmentParcelRow
                {
                    ParcelRefCode = null,
                    ShippingNoteNr = null,
                    TrackingNumber = null,
                    Carrier = null,
                    Product = null,
                    ShippedDate = new DateTime(),
                });
            }
            else
            {
                foreach (var item in parcels)
                {
                    // Counts the shipment templates assigned to the order that match the parcel's
                    // carrier, its tracking number against the template's format, and its product.
                    bool isCarrierInitializedFromCurrentOrders = Data.TransactionMgr1.Connection.ExecuteScalar<int>(
                                @"
                                    SELECT	
	                                    COUNT(*) 
                                    FROM AP_ShipmentsTemplate_ ST 
                                    INNER JOIN AP_Assignments_ A ON A.ApShipmentsTemplateDBID = ST.DBID
                                    WHERE	
	                                    A.ApOrdersDBID = @1 
                                    and ST.Carrier = @2 
                                    and ST.TrackingNumberFormat = @3
                                    and ST.ProductPreference = @4",
                                   item.ShippingNoteDBID,
                                   item.Carrier,
                                   item.TrackingNumber,
                                   item.Product) > 0;


                    // On a template match, the row shows no tracking number; otherwise it shows
                    // the parcel's own.
                    if (isCarrierInitializedFromCurrentOrders)
                    { 
                        retVal.Add(new ShipmentParcelRow
                        {
                            ParcelRefCode = item.ExternalRefCode,
                            ShippingNoteNr = item.ShippingNote.InvoiceNr,
                            TrackingNumber = null,
                            Carrier = item.Carrier,
                            Product = item.Product,
                            ShippedDate = item.DateCreated,
                            State = (ParcelState)item.State,
                            Parcel = item,

                        });
                    }
                    else
                    { 
                        retVal.Add(new ShipmentParcelRow
                        {
                            ParcelRefCode = item.ExternalRefCode,
                            ShippingNoteNr = item.ShippingNote.InvoiceNr,
                            TrackingNumber = item.TrackingNumber,
                            Carrier = item.Carrier,
                            Product = item.Product,
                            ShippedDate = item.DateCreated,
                            State = (ParcelState)item.State,
                            Parcel = item,
                        });
                    }
                }
            }
            return retVal;
        }

        void AdjustSizeIfAutoSize()
        {
            if (this.AutoSize)
            {
                // The group box and the control get the same computed height.
                this.grpShipmentParcels.Height = this.GetMinHeightNeeded();
                this.Height = this.GetMinHeightNeeded();
            }
        }

        int GetMinHeightNeeded()
        {
            // 55 px plus 151 px per grid row, counting at least one row; for example, 3 rows give
            // 55 + 453 = 508, and a visible panel at its design height of 85 adds up to 593.
            var h = 55 + (150 + 1) * Math.Max(1, this.ug.Rows.Count);

            if (this.pnlOrdersShippingData.Visible)
            {
                h += this.pnlOrdersShippingData.Height;
            }

            return h;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.grpShipmentParcels = new UltraGroupBox();
            this.ug = new UltraGrid();
            this.pnlOrdersShippingData = new Panel();
            this.label1 = new Label();
            this.txtShippingCarrierUsed = new CommonControls.UltraTextEditorEx();
            this.label2 = new Label();
            this.txtShippingTypeUsed = new CommonControls.UltraTextEditorEx();
            this.label42 = new Label();
            this.cboBulkFreightCode = new UltraComboEditor();
            this.label69 = new Label();
            this.txtShippingPackageCount = new CommonControls.UltraTextEditorEx();
            this.lnkCmd = new UltraFormattedLinkLabel();
            this.lnkShippingTerms = new UltraFormattedLinkLabel();
            this.appStyleManager1 = new AppStyleManager();
            this.grpShipmentParcels.SuspendLayout();
            this.pnlOrdersShippingData.SuspendLayout();
            this.SuspendLayout();

            this.ug.Location = new Point(10, 25);
            this.ug.Size = new Size(400, 150);
            this.ug.AfterRowsDeleted += new EventHandler(this.ug_AfterRowsDeleted);
            this.ug.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
            this.ug.CellChange += new CellEventHandler(this.ug_CellChange);
            this.ug.ClickCell += new ClickCellEventHandler(this.ug_ClickCell);
            this.ug.InitializeLayout += new InitializeLayoutEventHandler(this.ug_InitializeLayout);

            this.label1.AutoSize = true;
            this.label1.Location = new Point(5, 8);
            this.label1.Text = "Carrier:";

            this.txtShippingCarrierUsed.Location = new Point(110, 5);
            this.txtShippingCarrierUsed.Size = new Size(150, 21);
            this.txtShippingCarrierUsed.ReadOnly = true;

            this.label2.AutoSize = true;
            this.label2.Location = new Point(5, 33);
            this.label2.Text = "Shipping type:";

            this.txtShippingTypeUsed.Location = new Point(110, 30);
            this.txtShippingTypeUsed.Size = new Size(150, 21);
            this.txtShippingTypeUsed.ReadOnly = true;

            this.label42.AutoSize = true;
            this.label42.Location = new Point(5, 58);
            this.label42.Text = "Shipping terms:";

            this.cboBulkFreightCode.Location = new Point(110, 55);
            this.cboBulkFreightCode.Size = new Size(150, 21);

            this.label69.AutoSize = true;
            this.label69.Location = new Point(270, 58);
            this.label69.Text = "Package count:";

            this.txtShippingPackageCount.Location = new Point(360, 55);
            this.txtShippingPackageCount.Size = new Size(50, 21);

            this.pnlOrdersShippingData.Location = new Point(10, 185);
            this.pnlOrdersShippingData.Size = new Size(400, 85);
            this.pnlOrdersShippingData.Controls.Add(this.label1);
            this.pnlOrdersShippingData.Controls.Add(this.txtShippingCarrierUsed);
            this.pnlOrdersShippingData.Controls.Add(this.label2);
            this.pnlOrdersShippingData.Controls.Add(this.txtShippingTypeUsed);
            this.pnlOrdersShippingData.Controls.Add(this.label42);
            this.pnlOrdersShippingData.Controls.Add(this.cboBulkFreightCode);
            this.pnlOrdersShippingData.Controls.Add(this.label69);
            this.pnlOrdersShippingData.Controls.Add(this.txtShippingPackageCount);

            this.lnkCmd.Location = new Point(10, 5);
            this.lnkCmd.AutoSize = true;
            this.lnkCmd.Text = "Add parcel";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);

            this.lnkShippingTerms.Location = new Point(120, 5);
            this.lnkShippingTerms.AutoSize = true;
            this.lnkShippingTerms.Text = "Shipping terms...";
            this.lnkShippingTerms.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkShippingTerms_LinkClicked);

            this.grpShipmentParcels.Location = new Point(0, 0);
            this.grpShipmentParcels.Size = new Size(420, 280);
            this.grpShipmentParcels.Text = "Shipment Tracking Data";
            this.grpShipmentParcels.Controls.Add(this.ug);
            this.grpShipmentParcels.Controls.Add(this.pnlOrdersShippingData);
            this.grpShipmentParcels.Controls.Add(this.lnkCmd);
            this.grpShipmentParcels.Controls.Add(this.lnkShippingTerms);

            this.Controls.Add(this.grpShipmentParcels);
            this.Name = "ShipmentParcelEditor";
            this.Size = new Size(440, 290);
            this.Load += new EventHandler(this.ShipmentParcelEditor_Load);

            this.pnlOrdersShippingData.ResumeLayout(false);
            this.pnlOrdersShippingData.PerformLayout();
            this.grpShipmentParcels.ResumeLayout(false);
            this.grpShipmentParcels.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
