/*
 * Moves the stock import's data options between a StockItemImportOptions object and a set of
 * Infragistics controls: Init copies the options into the controls, and SaveTo copies the controls
 * into the options object it is given. Each price adjustment is split into a check box for the
 * sign and a text box for the size, and SaveTo joins the two back into one signed number. The
 * constructor calls InitializeComponent, which builds the controls that Init and SaveTo read and
 * write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.Config.Data;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Edits the data options of the stock import: group separator, price adjustments and image
    /// location.
    /// </summary>
    public class StockItemImportDataEditor : UserControl
    {
        /// <summary>
        /// Holds non-visual components; Dispose releases it only when it is set, and then
        /// base.Dispose releases the child controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCommodityGroupSeperator;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIncreaseCostPrices;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIncreaseSalePrices;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtImageLocation;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseCostPrices;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncreaseSalePrices;
        private Infragistics.Win.Misc.UltraLabel lblImageLocation;

        public StockItemImportDataEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// x_Settings must not be null. Calling Init again replaces anything the user has typed.
        /// </summary>
        public void Init(Config.Data.StockItemImportOptions x_Settings)
        {
            if (string.IsNullOrEmpty(x_Settings.CommodityGroupSeperator))
            {
                // An empty separator is replaced with ".." and written back into the settings
                // object passed in.
                x_Settings.CommodityGroupSeperator = "..";
            }
            txtCommodityGroupSeperator.Text = x_Settings.CommodityGroupSeperator;
            // The sign carries the direction: the box is checked for zero or more and the text
            // shows the absolute value. For example, -5 shows as 5 with the box unchecked.
            chkIncreaseCostPrices.Checked = x_Settings.IncreaseCostPrices >= 0;
            // ToString uses the current culture, and SaveTo parses with Convert.ToDecimal in that
            // same culture, so an unedited value reads back unchanged.
            txtIncreaseCostPrices.Text = Math.Abs(x_Settings.IncreaseCostPrices).ToString(); ;
            chkIncreaseSalePrices.Checked = x_Settings.IncreaseSalePrices >= 0;
            txtIncreaseSalePrices.Text = Math.Abs(x_Settings.IncreaseSalePrices).ToString();
            txtImageLocation.Text = x_Settings.ImageLocation;
        }

        /// <summary>
        /// The separator is stored exactly as typed, even when empty; the next Init then turns it
        /// into "..".
        /// </summary>
        public void SaveTo(ElviZa.Config.Data.StockItemImportOptions x_Setting)
        {
            x_Setting.CommodityGroupSeperator = txtCommodityGroupSeperator.Text;
            if (chkIncreaseCostPrices.Checked)
            {
                // An empty text stores 0. Any other text must parse as a decimal in the current
                // culture, or Convert throws.
                x_Setting.IncreaseCostPrices = txtIncreaseCostPrices.Text != "" ? Convert.ToDecimal(txtIncreaseCostPrices.Text) : 0m;
            }
            else
            {
                // With the box unchecked the amount is negated, so an entry of 5 is stored as -5.
                x_Setting.IncreaseCostPrices = txtIncreaseCostPrices.Text != "" ? -Convert.ToDecimal(txtIncreaseCostPrices.Text) : 0m;
            }
            // The sale prices follow the cost-price rule: checked with 7 stores 7, unchecked with
            // 7 stores -7, and an empty text stores 0 either way. A typed "-3" flips the sign
            // again, so unchecked it stores 3.
            if (chkIncreaseSalePrices.Checked)
            {
                x_Setting.IncreaseSalePrices = txtIncreaseSalePrices.Text != "" ? Convert.ToDecimal(txtIncreaseSalePrices.Text) : 0m;
            }
            else
            {
                x_Setting.IncreaseSalePrices = txtIncreaseSalePrices.Text != "" ? -Convert.ToDecimal(txtIncreaseSalePrices.Text) : 0m;
            }
            x_Setting.ImageLocation = txtImageLocation.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places every control at a fixed pixel position. SuspendLayout holds layout back until
        /// all controls are added, and BeginInit/EndInit bracket the property setup of the
        /// Infragistics editors.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCommodityGroupSeperator = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncreaseCostPrices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtIncreaseCostPrices = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncreaseSalePrices = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtIncreaseSalePrices = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblImageLocation = new Infragistics.Win.Misc.UltraLabel();
            this.txtImageLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityGroupSeperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseCostPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSalePrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageLocation)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(160, 18);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Commodity group separator:";
            // 
            // txtCommodityGroupSeperator
            // 
            this.txtCommodityGroupSeperator.Location = new System.Drawing.Point(170, 3);
            this.txtCommodityGroupSeperator.Name = "txtCommodityGroupSeperator";
            this.txtCommodityGroupSeperator.Size = new System.Drawing.Size(60, 21);
            this.txtCommodityGroupSeperator.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 35);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(160, 18);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Price adjustment:";
            // 
            // chkIncreaseCostPrices
            // 
            this.chkIncreaseCostPrices.Location = new System.Drawing.Point(3, 58);
            this.chkIncreaseCostPrices.Name = "chkIncreaseCostPrices";
            this.chkIncreaseCostPrices.Size = new System.Drawing.Size(160, 20);
            this.chkIncreaseCostPrices.TabIndex = 3;
            this.chkIncreaseCostPrices.Text = "Increase cost prices by";
            // 
            // txtIncreaseCostPrices
            // 
            this.txtIncreaseCostPrices.Location = new System.Drawing.Point(170, 56);
            this.txtIncreaseCostPrices.Name = "txtIncreaseCostPrices";
            this.txtIncreaseCostPrices.Size = new System.Drawing.Size(60, 21);
            this.txtIncreaseCostPrices.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(236, 59);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(180, 18);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "(unchecked: decrease)";
            // 
            // chkIncreaseSalePrices
            // 
            this.chkIncreaseSalePrices.Location = new System.Drawing.Point(3, 84);
            this.chkIncreaseSalePrices.Name = "chkIncreaseSalePrices";
            this.chkIncreaseSalePrices.Size = new System.Drawing.Size(160, 20);
            this.chkIncreaseSalePrices.TabIndex = 6;
            this.chkIncreaseSalePrices.Text = "Increase sale prices by";
            // 
            // txtIncreaseSalePrices
            // 
            this.txtIncreaseSalePrices.Location = new System.Drawing.Point(170, 82);
            this.txtIncreaseSalePrices.Name = "txtIncreaseSalePrices";
            this.txtIncreaseSalePrices.Size = new System.Drawing.Size(60, 21);
            this.txtIncreaseSalePrices.TabIndex = 7;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(236, 85);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(180, 18);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "(unchecked: decrease)";
            // 
            // lblImageLocation
            // 
            this.lblImageLocation.Location = new System.Drawing.Point(3, 115);
            this.lblImageLocation.Name = "lblImageLocation";
            this.lblImageLocation.Size = new System.Drawing.Size(160, 18);
            this.lblImageLocation.TabIndex = 9;
            this.lblImageLocation.Text = "Image location:";
            // 
            // txtImageLocation
            // 
            this.txtImageLocation.Location = new System.Drawing.Point(170, 112);
            this.txtImageLocation.Name = "txtImageLocation";
            this.txtImageLocation.Size = new System.Drawing.Size(260, 21);
            this.txtImageLocation.TabIndex = 10;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(3, 142);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(430, 18);
            this.ultraFormattedLinkLabel1.TabIndex = 11;
            this.ultraFormattedLinkLabel1.Value = "The separator divides the levels of a commodity group path.";
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(3, 162);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(430, 18);
            this.ultraFormattedLinkLabel2.TabIndex = 12;
            this.ultraFormattedLinkLabel2.Value = "The image location holds the pictures of the imported items.";
            // 
            // StockItemImportDataEditor
            // 
            this.Controls.Add(this.ultraFormattedLinkLabel2);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Controls.Add(this.txtImageLocation);
            this.Controls.Add(this.lblImageLocation);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.txtIncreaseSalePrices);
            this.Controls.Add(this.chkIncreaseSalePrices);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtIncreaseCostPrices);
            this.Controls.Add(this.chkIncreaseCostPrices);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.txtCommodityGroupSeperator);
            this.Controls.Add(this.ultraLabel5);
            this.Name = "StockItemImportDataEditor";
            this.Size = new System.Drawing.Size(440, 185);
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityGroupSeperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseCostPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSalePrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImageLocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
