/*
 * Hosts the order-editing control in a window that is kept as a single instance. The static
 * ShowOrder method either brings back the open window for the same saved order, or closes it and
 * builds a new one; for a new order it also hands the seller, buyer and copy source to the
 * control. On Load the form treats a negative stored ID as a new order, loads tooltips for the
 * matching form ID and calls Init on the control, whose LoadOrderDone event then sets the title.
 * OK and Apply both call SaveOrder, which records its success in _IsSaveSucceeded. Cache mode
 * builds the form without loading any order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ElviZa.Forms.NonMDI.AuctionHandling
{
    public class FOrder : FBase
    {
        /// <summary>
        /// The open order window. Only ShowOrder sets it and FormClosing clears it, so forms built
        /// by InitCache never become the instance.
        /// </summary>
        private static FOrder _Instance;
        /// <summary>
        /// Database ID of the order shown. It is negative for a new order and -2 in cache mode, and
        /// ShowOrder compares it to decide whether the open window can be reused.
        /// </summary>
        private int _ActiveOrderDBID;
        /// <summary>
        /// True until a new order has been saved once. It picks the form ID, the state of the
        /// options button and whether Apply reloads the order.
        /// </summary>
        private bool _IsNewOrder;
        /// <summary>
        /// In cache mode, Load skips tooltip setup and control Init, and closing skips layout
        /// saving and the folder refresh.
        /// </summary>
        private bool _CacheMode;
        /// <summary>
        /// Set the first time a new order is saved, so that closing the window refreshes the folder
        /// counts in the main window.
        /// </summary>
        private bool _IsRefreshFolderCountRequired;
        /// <summary>
        /// Set by SaveOrder to tell whether the last save completed without an error.
        /// </summary>
        private bool _IsSaveSucceeded;

        #region Contructor
        public FOrder()
        {
            _CacheMode = false;

            InitializeComponent();
            HelperBLL.Forms.SetFormAnchors(this);

            InitClass();
        }

        public FOrder(bool x_CacheMode)
        {
            // Assigned before InitClass and before Load, because both the LoadOrderDone handler
            // and Load read it.
            _CacheMode = x_CacheMode;

            InitializeComponent();
            HelperBLL.Forms.SetFormAnchors(this);

            InitClass();
        }

        private void InitClass()
        {
            // Subscribed once for each instance; the control raises this event after Init has
            // loaded an order.
            apOrderHandling1.LoadOrderDone += new EventHandler(apOrderHandling1_LoadOrderDone);
        }

        /// <summary>
        /// Copies the control's Title into the window caption and the header label. Outside cache
        /// mode it then moves the focus into the order area.
        /// </summary>
        private void apOrderHandling1_LoadOrderDone(object sender, EventArgs e)
        {
            Text = apOrderHandling1.Title;
            this.lTitle.Text = apOrderHandling1.Title;

            if (!_CacheMode)
                SetEntryForm();
        }

        private void FOrder_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                if (_CacheMode)
                {
                    // With -2, ShowOrder can never reuse this form, because reuse needs an ID
                    // above -2.
                    _ActiveOrderDBID = -2;
                }
                else
                {
                    // Example: ShowNewOrderForm passes -1, which gives a new order with form ID
                    // "FNEWORDER"; ShowOrder(owner, 42) gives an existing order with "FORDER".
                    if (_ActiveOrderDBID < 0)
                        _IsNewOrder = true;
                    else
                        _IsNewOrder = false;

                    HelperBLL.Forms.FillUltraButtonExTooltipDefinitionsFromDB(btnOK);
                    HelperBLL.Forms.FillUltraButtonExTooltipDefinitionsFromDB(btnApply);
                    HelperBLL.Forms.FillUltraButtonExTooltipDefinitionsFromDB(btnCancel);

                    if (_IsNewOrder)
                        tbFormID.Text = "FNEWORDER";
                    else
                        tbFormID.Text = "FORDER";

                    // Tooltip definitions are looked up by the form ID chosen above, so new and
                    // existing orders get separate tooltip sets.
                    HelperBLL.Forms.FillFormTooltipDefinitionsFromDB(this, ultraTooltipManager, tbFormID.Text);

                    // The ID must be on the control before Init, which loads the order and later
                    // raises LoadOrderDone.
                    apOrderHandling1.OrderDBID = _ActiveOrderDBID;
                    apOrderHandling1.Init();
                }

                // Also runs in cache mode, where it leaves the options button disabled.
                UpdateForm();
            }
        }
        private void FOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DesignMode)
            {
                // Clearing the instance makes the next ShowOrder build a fresh window instead of
                // reusing one that is closing.
                _Instance = null;

                if (_CacheMode)
                {
                    System.Diagnostics.Trace.TraceInformation("FOrder: order form cache initialized");
                }
                else
                {
                    // Outside cache mode, the control's layout and grid settings are written back
                    // before the window goes away.
                    apOrderHandling1.WriteFormLayout(Config.FormType.Order, Name);
                    apOrderHandling1.SaveBKPPUGridSettings();
                    apOrderHandling1.DisConnectPaypalInstance();

                    if (_IsRefreshFolderCountRequired)
                        FMdiMain.GetInstance(true)?.RefreshFolderCount();
                }
            }
        }

        #endregion

        #region Properties 

        public static FOrder Instance
        {
            get
            {
                return _Instance;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds a cache-mode form on the calling thread when no order window is open. The form is
        /// neither shown nor stored.
        /// </summary>
        public static void InitCache()
        {
            if (Instance == null)
            {
                AuctionHandling.FOrder newForm = new FOrder(true);
            }
        }

        public static void InitCacheAsync()
        {
            if (Instance == null)
            {
                // Does the same work on a background thread, which does not keep the process alive
                // when the application exits.
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(InitCacheAsync2));
                t.IsBackground = true;
                t.Start();
            }
        }

        private static void InitCacheAsync2()
        {
            FOrder f = new FOrder(true);
        }

        public static void ShowNewOrderForm(Form x_Owner, int x_BuyerDBIDForNewOrder, int x_CopyOrderDBID)
        {
            try
            {
                // A buyer or a copied order is required. With neither, the user gets a message and
                // no window opens.
                if ((x_BuyerDBIDForNewOrder == 0) && (x_CopyOrderDBID == 0))
                {
                    MessageBox.Show("You must choose a customer or paste a copied order");
                    return;
                }

                // Without a copy source the seller stays 0, which is not negative, so no seller
                // prompt appears. A copied order whose seller is not set yields -1, and the user
                // is asked to choose one; if the chooser leaves a negative value, nothing opens.
                int r_SellerDBUserID = 0;
                if (x_CopyOrderDBID > 0)
                    r_SellerDBUserID = LoadSellingUserDBIDFromOrder(x_CopyOrderDBID);

                if (r_SellerDBUserID < 0)
                {
                    HelperBLL.Forms.ChooseSellingUser(ref r_SellerDBUserID, false);
                    if (r_SellerDBUserID < 0)
                        return;
                }

                // An order ID of -1 marks the window as a new order.
                FOrder f = ShowOrder(x_Owner, -1, r_SellerDBUserID, x_BuyerDBIDForNewOrder, x_CopyOrderDBID);
            }
            catch (Exception er)
            {
                // The error is shown and logged here and not rethrown.
                Utils.Error.ShowError(er.Message);

                Utils.Error.LogError(er, "FOrder::ShowNewOrderForm");
            }
        }

        public static FOrder ShowOrder(Form x_Owner, int x_OrderDBID)
        {
            // The three -1 values reach the control only when x_OrderDBID is negative.
            return ShowOrder(x_Owner, x_OrderDBID, -1, -1, -1);
        }

        public static FOrder ShowOrder(Form x_Owner, int x_OrderDBID, int x_SellerDBUserIDForNewOrder, int x_BuyerDBIDForNewOrder, int x_CopyOrderDBID)
        {
            bool _NewOrder = (x_OrderDBID < 0);

            // Reuse happens only for the same saved order. For example, with order 42 open,
            // ShowOrder(owner, 42) shows that window again, while ShowOrder(owner, 43) or any
            // new-order request closes it and opens a new one.
            if ((Instance != null) && (Instance._ActiveOrderDBID == x_OrderDBID) && (x_OrderDBID > -2) && (!_NewOrder))
                Instance.Show();
            else
            {
                if (Instance != null)
                    Instance.Close();

                FOrder newForm = new FOrder();
                _Instance = newForm;
                // Must be set before Show, because Load reads it to decide between a new and an
                // existing order.
                newForm._ActiveOrderDBID = x_OrderDBID;

                if (_NewOrder)
                {
                    newForm.apOrderHandling1.SellerDBUserIDForNewOrder = x_SellerDBUserIDForNewOrder;
                    newForm.apOrderHandling1.BuyerDBIDForNewOrder = x_BuyerDBIDForNewOrder;
                    newForm.apOrderHandling1.CopyOrderDBID = x_CopyOrderDBID;
                }

                newForm.Owner = x_Owner;
                newForm.Show();
            }
            return Instance;
        }
        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveOrder();
            // The window closes only when the save succeeded. Otherwise SaveOrder has already
            // shown the error and the window stays open.
            if (_IsSaveSucceeded)
                HideForm();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Captured before saving, because a successful SaveOrder clears _IsNewOrder.
            bool r_WasNewOrder = _IsNewOrder;
            SaveOrder();

            if (r_WasNewOrder && _IsSaveSucceeded)
                LoadData(Instance.apOrderHandling1.OrderDBID, false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HideForm();
        }

        private bool HideForm()
        {
            // Closing goes through FormClosing, so OK and Cancel both save the layout.
            this.Close();
            return true;
        }

        private void UpdateFlag(int x_FlagNr)
        {
            // Works only on saved orders. It opens the flag dialog with the current flag and the
            // flag number given.
            if (!_IsNewOrder)
            {
                int r_IsFlag = apOrderHandling1.Order.Fields[ElviZa.DAL.HelperClasses.ApOrdersFields.Flag.Name].CurrentValue.ToInt32();
                DataSet r_Form = HelperBLL.Forms.ShowOrderFlagForm(r_IsFlag, x_FlagNr);
                // Only a dialog result above Cancel applies the changes.
                if ((int)r_Form.Tables[ElviZa.Db.Common.StructClasses.Constants.FORM].Rows[0][ElviZa.Db.Common.StructClasses.Constants.BOOL_RESULT] > (int)HelperBLL.DialogResultType.Cancel)
                {
                    apOrderHandling1.Order.Fields[ElviZa.DAL.HelperClasses.ApOrdersFields.Flag.Name].CurrentValue = (int)r_Form.Tables[ElviZa.Db.Common.StructClasses.Constants.FORM].Rows[0]["Flag"];

                    apOrderHandling1.Order.Fields[ElviZa.DAL.HelperClasses.ApOrdersFields.AppReview.Name].CurrentValue = (int)r_Form.Tables[ElviZa.Db.Common.StructClasses.Constants.FORM].Rows[0]["ToDo"] == 0 ? false : true;
                    apOrderHandling1.Order.Fields[ElviZa.DAL.HelperClasses.ApOrdersFields.IsCustomerActionAwaiting.Name].CurrentValue = (int)r_Form.Tables[ElviZa.Db.Common.StructClasses.Constants.FORM].Rows[0]["Call"] == 0 ? false : true;
                    apOrderHandling1.Order.Fields[ElviZa.DAL.HelperClasses.ApOrdersFields.AppPaid.Name].CurrentValue = (int)r_Form.Tables[ElviZa.Db.Common.StructClasses.Constants.FORM].Rows[0]["Money"] == 0 ? false : true;
                    HelperBLL.Results.DefaultOrderIconSet = r_Form.Tables[ElviZa.Db.Common.StructClasses.Constants.FORM].Rows[0]["OrderIconSet"].ToInt32();

                    HelperBLL.Results.ExchangeOrderIconSetWithCustomizedImage(ref this.apOrderHandling1.ucIconChooser1, HelperBLL.Results.DefaultOrderIconSet);

                    // The flag changes are saved to the database at once, separate from OK or
                    // Apply.
                    new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter().SaveEntity(apOrderHandling1.Order);
                }
            }
        }

        private void SaveOrder()
        {
            // Reset first, so that a save that throws leaves false behind for btnOK_Click and
            // btnApply_Click.
            _IsSaveSucceeded = false;
            try
            {
                apOrderHandling1.SaveOrderData(_IsNewOrder);
                _IsSaveSucceeded = true;

                // After the first save the order counts as existing, and closing the window will
                // refresh the folder counts.
                if (_IsNewOrder)
                {
                    _IsNewOrder = false;
                    _IsRefreshFolderCountRequired = true;
                }
            }
            catch (Exception er)
            {
                // The error is shown but not logged, unlike in ShowNewOrderForm.
                Utils.Error.ShowError(er.Message);
            }
        }

        public void PrintOrder(Config.TemplateType x_TemplateType, Config.TemplateOutput x_TemplateOutput)
        {
            // -1 is passed on as the log ID.
            PrintOrder(x_TemplateType, x_TemplateOutput, -1);
        }

        public void PrintOrder(Config.TemplateType x_TemplateType, Config.TemplateOutput x_TemplateOutput, int x_LogId)
        {
            apOrderHandling1.PrintOrder(x_TemplateType, x_TemplateOutput, x_LogId);
        }

        /// <summary>
        /// The seller of the order, or -1 when the order names none (the caller then asks for one).
        /// </summary>
        private static int LoadSellingUserDBIDFromOrder(int x_OrderDBID)
        {
            ElviZa.DAL.EntityClasses.ApOrdersEntity order = new ElviZa.DAL.EntityClasses.ApOrdersEntity(x_OrderDBID);
            using (ElviZa.DAL.DatabaseSpecific.DataAccessAdapter adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
                adapter.FetchEntity(order);
            // Any DbUserID of zero or less becomes -1; for example, 0 gives -1.
            return (order.DbUserID > 0) ? order.DbUserID : -1;
        }

        /// <summary>Loads the order given into the form, as Load does for the first one.</summary>
        private void LoadData(int x_OrderDBID, bool x_IsNewOrder)
        {
            _ActiveOrderDBID = x_OrderDBID;
            _IsNewOrder = x_IsNewOrder;
            tbFormID.Text = _IsNewOrder ? "FNEWORDER" : "FORDER";
            // As in Load, the ID is set before Init. Tooltip definitions are not reloaded here.
            apOrderHandling1.OrderDBID = x_OrderDBID;
            apOrderHandling1.Init();
            UpdateForm();
        }

        /// <summary>The options menu (edit, new, print, email) serves a saved order only.</summary>
        private void UpdateForm()
        {
            btnOptions.Enabled = !_IsNewOrder && !_CacheMode;
        }

        /// <summary>Puts the focus into the order area once an order is loaded.</summary>
        private void SetEntryForm()
        {
            apOrderHandling1.Select();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The order control fills the area between the title label at the top and the footer
        /// panel, which holds the options menu and the OK, Apply and Cancel buttons. tbFormID is
        /// hidden and only carries the form ID used for tooltips.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOrder));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.PopupItem popupMenuItem1 = new Infragistics.Win.Misc.PopupItem();
            Infragistics.Win.Misc.PopupItem popupMenuItem2 = new Infragistics.Win.Misc.PopupItem();
            Infragistics.Win.Misc.PopupItem popupMenuItem3 = new Infragistics.Win.Misc.PopupItem();
            Infragistics.Win.Misc.PopupItem popupMenuItem4 = new Infragistics.Win.Misc.PopupItem();
            this.components = new System.ComponentModel.Container();
            this.apOrderHandling1 = new ElviZa.Controls.ApOrderHandling();
            this.lTitle = new Infragistics.Win.Misc.UltraLabel();
            this.tbFormID = new System.Windows.Forms.TextBox();
            this.ultraTooltipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new CommonControls.UltraButtonEx();
            this.btnOK = new CommonControls.UltraButtonEx();
            this.btnApply = new CommonControls.UltraButtonEx();
            this.btnOptions = new Infragistics.Win.Misc.UltraDropDownButton();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // apOrderHandling1
            // 
            this.apOrderHandling1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apOrderHandling1.Location = new System.Drawing.Point(0, 0);
            this.apOrderHandling1.Name = "apOrderHandling1";
            this.apOrderHandling1.OrderDBID = -1;
            this.apOrderHandling1.Size = new System.Drawing.Size(1191, 812);
            this.apOrderHandling1.TabIndex = 14;
            this.apOrderHandling1.Title = "KÄUFER";
            // 
            // lTitle
            // 
            this.lTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lTitle.Location = new System.Drawing.Point(0, 0);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(1191, 24);
            this.lTitle.TabIndex = 15;
            // 
            // tbFormID
            // 
            this.tbFormID.Location = new System.Drawing.Point(60, 10);
            this.tbFormID.Name = "tbFormID";
            this.tbFormID.Size = new System.Drawing.Size(80, 20);
            this.tbFormID.TabIndex = 4;
            this.tbFormID.Visible = false;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.tbFormID);
            this.pnlFooter.Controls.Add(this.btnOptions);
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnOK);
            this.pnlFooter.Controls.Add(this.btnApply);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 812);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1191, 40);
            this.pnlFooter.TabIndex = 16;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Image = ((object)(resources.GetObject("btnCancel.Appearance.Image")));
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageList = null;
            this.btnCancel.Location = new System.Drawing.Point(1096, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Image = ((object)(resources.GetObject("btnOK.Appearance.Image")));
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOK.ImageList = null;
            this.btnOK.Location = new System.Drawing.Point(850, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(81, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Appearance.Image = ((object)(resources.GetObject("btnApply.Appearance.Image")));
            this.btnApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnApply.ImageList = null;
            this.btnApply.Location = new System.Drawing.Point(936, 8);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(88, 24);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "&Übernehmen";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOptions
            // 
            appearance1.Image = global::ElviZa.Properties.Resources._24_Menu;
            this.btnOptions.Appearance = appearance1;
            this.btnOptions.Location = new System.Drawing.Point(15, 8);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.PopupItemKey = null;
            popupMenuItem1.Key = "EditOrder";
            popupMenuItem2.Key = "NewOrder";
            popupMenuItem3.Key = "PrintOrders";
            popupMenuItem4.Key = "Email";
            this.btnOptions.PopupItems.Add(popupMenuItem1);
            this.btnOptions.PopupItems.Add(popupMenuItem2);
            this.btnOptions.PopupItems.Add(popupMenuItem3);
            this.btnOptions.PopupItems.Add(popupMenuItem4);
            this.btnOptions.ShowDropDownArrow = Infragistics.Win.DefaultableBoolean.False;
            this.btnOptions.Size = new System.Drawing.Size(33, 24);
            this.btnOptions.TabIndex = 0;
            // 
            // FOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1191, 852);
            this.Controls.Add(this.apOrderHandling1);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.pnlFooter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FOrder";
            this.Title = "";
            this.Load += new System.EventHandler(this.FOrder_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FOrder_FormClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FBase_DragEnter);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Controls.ApOrderHandling apOrderHandling1;
        private System.Windows.Forms.Panel pnlFooter;
        private CommonControls.UltraButtonEx btnCancel;
        private CommonControls.UltraButtonEx btnOK;
        private CommonControls.UltraButtonEx btnApply;
        private Infragistics.Win.Misc.UltraDropDownButton btnOptions;
        private Infragistics.Win.Misc.UltraLabel lTitle;
        private System.Windows.Forms.TextBox tbFormID;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraTooltipManager;
    }
}
