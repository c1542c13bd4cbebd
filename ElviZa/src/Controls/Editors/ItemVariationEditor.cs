/*
 * A user control that stacks a link strip above a variation grid. Clicking the link whose
 * reference is "gotoebay" turns off the label's own link handling and calls FormUtils.GotoEbay
 * instead. VariationEntry holds four plain values behind properties that do no checks. The binding
 * source is typed to EbayProductVariation and belongs to the components container, which Dispose
 * releases.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.HelperClasses;
using Utils;
using Utils.DataManipulation;


namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Shows product variations in a grid, with a link that hands variation editing over to the
    /// marketplace site.
    /// </summary>
    public class ItemVariationEditor : UserControl
    {
        private BindingList<VariationEntry> _List;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.Panel pnlNav;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugVariations;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNav;

        /// <summary>
        /// One variation choice and its stock key. AdditionalCosts is added on top of the base
        /// price of the item.
        /// </summary>
        public class VariationEntry : SerializeableObject
        {
            public VariationEntry() { }

            /// <summary>
            /// Fields are assigned directly, so null names or a negative cost are kept as given.
            /// The parameterless constructor leaves the strings null and the cost zero.
            /// </summary>
            public VariationEntry(string VariationName, string VariationDetailName, string SkuKey, decimal AdditionalCosts)
            {
                _VariationName = VariationName;
                _VariationDetailName = VariationDetailName;
                _SkuKey = SkuKey;
                _AdditionalCosts = AdditionalCosts;
            }

            public string VariationName
            {
                get
                {
                    return _VariationName;
                }
                set
                {
                    _VariationName = value;
                }
            }

            public string VariationDetailName
            {
                get
                {
                    return _VariationDetailName;
                }
                set
                {
                    _VariationDetailName = value;
                }
            }

            public string SkuKey
            {
                get
                {
                    return _SkuKey;
                }
                set
                {
                    _SkuKey = value;
                }
            }

            public decimal AdditionalCosts
            {
                get
                {
                    return _AdditionalCosts;
                }
                set
                {
                    _AdditionalCosts = value;
                }
            }

            private string _VariationName;
            private string _VariationDetailName;
            private string _SkuKey;
            private decimal _AdditionalCosts;
        }

        public ItemVariationEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the "gotoebay" reference is intercepted; any other reference leaves e.OpenLink as
        /// the label set it.
        /// </summary>
        private void lnkNav_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The link is handled here so the label does not try to open "gotoebay" as an address.
            if (e.LinkRef == "gotoebay")
            {
                e.OpenLink = false;
                FormUtils.GotoEbay();
                return;
            }
        }


        /// <summary>
        /// components is created in InitializeComponent, so this also releases the binding source
        /// registered with it.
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
        /// The grid is added before the nav panel, and WinForms docks the last added control first,
        /// so the panel takes the top 21 pixels and the grid fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlNav = new System.Windows.Forms.Panel();
            this.lnkNav = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ugVariations = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.pnlNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugVariations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNav
            // 
            this.pnlNav.Controls.Add(this.lnkNav);
            this.pnlNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNav.Location = new System.Drawing.Point(0, 0);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(408, 21);
            this.pnlNav.TabIndex = 1;
            // 
            // lnkNav
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            this.lnkNav.Appearance = appearance1;
            this.lnkNav.Location = new System.Drawing.Point(0, 0);
            this.lnkNav.Name = "lnkNav";
            this.lnkNav.Size = new System.Drawing.Size(408, 18);
            this.lnkNav.TabIndex = 8;
            this.lnkNav.TabStop = true;
            this.lnkNav.Value = "<a href=\"gotoebay\">switch to variation editing at ebay</a>";
            appearance2.BackColor = System.Drawing.Color.RoyalBlue;
            this.lnkNav.VisitedLinkAppearance = appearance2;
            this.lnkNav.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNav_LinkClicked);
            // 
            // ugVariations
            // 
            this.ugVariations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugVariations.Location = new System.Drawing.Point(0, 21);
            this.ugVariations.Name = "ugVariations";
            this.ugVariations.Size = new System.Drawing.Size(408, 181);
            this.ugVariations.TabIndex = 2;
            // 
            // bs
            // 
            this.bs.DataSource = typeof(EbayProductVariation);
            // 
            // ItemVariationEditor
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ugVariations);
            this.Controls.Add(this.pnlNav);
            this.Name = "ItemVariationEditor";
            this.Size = new System.Drawing.Size(408, 202);
            this.pnlNav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugVariations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
