/*
 * Shows one sale in an embedded details control, tracking the open window in a static field that
 * ShowSale sets and FormClosing clears. ShowSale either shows the tracked window again or closes
 * it and builds a new one for the requested id. OK has the details control write the sale back
 * before closing; Cancel only closes. Either way, closing stores the details control's layout.
 */
using System;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.AuctionHandling
{
    /// <summary>
    /// Sale dialog kept as a single instance, the same way as FOrder.
    /// </summary>
    public class FSale : FBase
    {
        /// <summary>
        /// Holds the window ShowSale last created, and is null after that window closes or before
        /// any was shown.
        /// </summary>
        private static FSale _Instance;

        #region Contructor

        public FSale()
        {
            InitializeComponent();
            HelperBLL.Forms.SetFormAnchors(this);
        }

        private void FSale_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared so a later ShowSale never hands back the closing form.
            _Instance = null;
            // Runs on every close, whether from OK, Cancel or replacement by ShowSale, so the
            // layout is stored under Config.FormType.Sale and this form's name each time.
            this.saleDetails1.WriteFormLayout(Config.FormType.Sale, this.Name);
        }

        #endregion

        #region Properties 

        public static FSale Instance
        {
            get
            {
                return _Instance;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The open window is reused only when it already shows the same sale id; otherwise it is
        /// closed and replaced.
        /// </summary>
        public static void ShowSale(Form x_Owner, int x_SaleDBID)
        {
            if ((Instance != null) && (Instance.saleDetails1.SaleDBID == x_SaleDBID))
                Instance.Show();
            else
            {
                // Closing the old window first runs its FormClosing, which nulls _Instance and
                // saves its layout; only then is the new form assigned.
                if (Instance != null)
                    Instance.Close();

                FSale newForm = new FSale();
                _Instance = newForm;

                // The id must be set before Show so the details control loads that sale.
                newForm.saleDetails1.SaleDBID = x_SaleDBID;

                newForm.Owner = x_Owner;
                newForm.Show();
            }
        }
        #endregion
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The sale is written back before closing; Cancel skips this.
            saleDetails1.OnUpdatingSale();
            HideForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            HideForm();
        }

        /// <summary>
        /// Always returns true; the click handlers ignore the value.
        /// </summary>
        private bool HideForm()
        {
            this.Close();
            return true;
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
        /// Footer with OK and Cancel docked at the bottom, details control filling the rest; only
        /// FormClosing is wired, with no Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSale));
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new CommonControls.UltraButtonEx();
            this.btnOK = new CommonControls.UltraButtonEx();
            this.saleDetails1 = new ElviZa.Controls.SaleDetails();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnOK);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 552);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(824, 40);
            this.pnlFooter.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Image = ((object)(resources.GetObject("btnCancel.Appearance.Image")));
            this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnCancel.ImageList = null;
            this.btnCancel.Location = new System.Drawing.Point(728, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Image = ((object)(resources.GetObject("btnOK.Appearance.Image")));
            this.btnOK.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            this.btnOK.ImageList = null;
            this.btnOK.Location = new System.Drawing.Point(633, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(81, 24);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // saleDetails1
            // 
            this.saleDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleDetails1.Location = new System.Drawing.Point(0, 0);
            this.saleDetails1.Name = "saleDetails1";
            this.saleDetails1.Size = new System.Drawing.Size(824, 552);
            this.saleDetails1.TabIndex = 5;
            // 
            // FSale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(824, 592);
            this.Controls.Add(this.saleDetails1);
            this.Controls.Add(this.pnlFooter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FSale";
            this.Title = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FSale_FormClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FBase_DragEnter);
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlFooter;
        private CommonControls.UltraButtonEx btnCancel;
        private CommonControls.UltraButtonEx btnOK;
        private Controls.SaleDetails saleDetails1;
    }
}
