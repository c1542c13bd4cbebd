/*
 * Edits a return policy that is held as a serialized string. Init deserializes the string and
 * records the site. InitGui then loads the three combo boxes from EbayShippingService, applies the
 * policy through FillValues and sets which option panels are enabled; on the US site it also fills
 * missing fields and applies them again. The two radio buttons switch the option panels on and
 * off. Save builds a new policy from the controls and serializes it onto the item. Each Init call
 * adds the service options to the combo boxes again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.IntegrationLibrary;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Edits one item's return policy for one site. The combo box choices come from the site's
    /// shipping service, and Save stores the policy as a string on the item.
    /// </summary>
    public class ReturnPolicyEditor : UserControl
    {
        /// <summary>
        /// Set by Init and read by FillValues to decide whether the US defaults are written into
        /// the policy object.
        /// </summary>
        private SiteCodeType _Site;

        /// <summary>
        /// Only panel2 is toggled, so the top hint stays usable. Turning read-only off enables
        /// panel2 again, while the four option panels keep the state UpdateGuiEnabledState gave
        /// them.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                panel2.Enabled = !value;
            }
        }
        private bool _ReadOnly;

        /// <summary>
        /// Caption of the hint panel at the top.
        /// </summary>
        public string TopPanelCaption
        {
            get { return lnkTopHint.Text; }
            set { lnkTopHint.Text = value; }
        }

        /// <summary>
        /// Back colour of the top panel and of its link; a locked one keeps its colour.
        /// </summary>
        public System.Drawing.Color TopPanelCaptionBackColor
        {
            // The getter returns only the panel colour, so with LockTopPanelBackColor set it can
            // differ from the value last assigned.
            get { return pnlTopHint.BackColor; }
            set
            {
                if (LockTopPanelBackColor == false)
                    pnlTopHint.BackColor = value;
                if (LockLinkBackColor == false)
                    lnkTopHint.BackColor = value;
            }
        }

        public bool LockTopPanelBackColor { get; set; }

        public bool LockLinkBackColor { get; set; }

        /// <summary>
        /// The hint panel is docked to the top and panel2 fills the rest, so a larger value leaves
        /// less height for the options.
        /// </summary>
        public int TopPartHeight
        {
            get { return pnlTopHint.Height; }
            set { pnlTopHint.Height = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTopHint;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlOptionTimeframe;
        private System.Windows.Forms.Panel pnlOptionRefundAs;
        private System.Windows.Forms.Panel pnlOptionReturnShippingPaidBy;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTopHint;
        private System.Windows.Forms.RadioButton rbtnReturnsAccepted;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReturnTimeframe;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboRefundAs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel pnlOptionRetunPolicyText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReturnPolicyText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.RadioButton rbtnReturnsNotAccepted;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboReturnShippingCostsPaidBy;

        public ReturnPolicyEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitGui sets ReadOnly only when x_ReadOnly is true, so passing false keeps any read-only
        /// state that was set earlier.
        /// </summary>
        public void Init(SiteCodeType x_Site, string x_ReturnPolicyTypeData, bool x_ReadOnly)
        {
            _Site = x_Site;
            // The policy is read from serialized setting data and may be null. FillValues then
            // leaves the controls empty.
            ReturnPolicyType rp = ((ReturnPolicyType)Utils.DataManipulation.Serializer.Deserialize(x_ReturnPolicyTypeData, typeof(ReturnPolicyType)));


            InitGui(x_Site, rp, x_ReadOnly);

        }

        /// <summary>
        /// Switching buttons fires both handlers, one for the button that unchecks and one for the
        /// button that checks; both compute the same state from the accepted button.
        /// </summary>
        private void rbtnReturnsNotAccepted_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGuiEnabledState();
        }

        private void rbtnReturnsAccepted_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGuiEnabledState();
        }
        /// <summary>
        /// With neither button checked, which happens when FillValues got a null policy, all four
        /// option panels are disabled.
        /// </summary>
        private void UpdateGuiEnabledState()
        {
            bool valid = rbtnReturnsAccepted.Checked;
            pnlOptionRefundAs.Enabled = valid;
            pnlOptionReturnShippingPaidBy.Enabled = valid;
            pnlOptionRetunPolicyText.Enabled = valid;
            pnlOptionTimeframe.Enabled = valid;
        }
        /// <summary>
        /// Each combo box is filled from the site service before any values are applied, because
        /// FillValues only selects values that exist among the items.
        /// </summary>
        private void InitGui(SiteCodeType x_SiteCode, ReturnPolicyType x_ReturnPolicy, bool x_ReadOnly)
        {
            ElviZa.Services.EbayShippingService mgr = new Services.EbayShippingService(x_SiteCode);
            // Each option is later read back as a string through DataValue, both for the US
            // defaults and in GetReturnPolicy, so the service must supply string data values.
            object[] returnChargesOptions = mgr.GetReturnChargesOptions();
            foreach (object option in returnChargesOptions)
                cboRefundAs.Items.Add(option);
            object[] shippedByOptions = mgr.GetReturnShippedByOptions();
            foreach (object option in shippedByOptions)
                cboReturnShippingCostsPaidBy.Items.Add(option);
            object[] returnsWithinOptions = mgr.GetReturnsWithinOptions();
            foreach (object option in returnsWithinOptions)
                cboReturnTimeframe.Items.Add(option);

            // The first pass shows the stored policy as it is. For a null policy it selects
            // nothing, and the enabled-state call then disables the option panels.
            FillValues(x_ReturnPolicy);
            UpdateGuiEnabledState();
            if (x_ReadOnly)
            {
                ReadOnly = x_ReadOnly;
            }
            else if (x_SiteCode == SiteCodeType.US)
            {
                // On the US site, missing fields get defaults: the second timeframe item and the
                // first item of the other lists, so these lists must hold at least two and one
                // items. A null policy becomes one that accepts returns.
                if (x_ReturnPolicy == null)
                    x_ReturnPolicy = new ReturnPolicyType();
                // Example: a null policy on the US site becomes one that accepts returns, with
                // timeframe Items[1], refund Items[0] and shipping Items[0]. The second FillValues
                // then selects those three and checks the accepted button.
                if (x_ReturnPolicy.ReturnsWithinOption == null)
                    x_ReturnPolicy.ReturnsWithinOption = (string)cboReturnTimeframe.Items[1].DataValue;
                if (x_ReturnPolicy.RefundOption == null)
                    x_ReturnPolicy.RefundOption = (string)cboRefundAs.Items[0].DataValue;
                if (x_ReturnPolicy.ShippingCostPaidByOption == null)
                    x_ReturnPolicy.ShippingCostPaidByOption = (string)cboReturnShippingCostsPaidBy.Items[0].DataValue;
                if (x_ReturnPolicy.ReturnsAcceptedOption == null)
                    x_ReturnPolicy.ReturnsAcceptedOption = ItemManager.Consts.ReturnPolicyOptionString_ReturnsAccepted;
            }

            // A second pass is needed because the defaults above are set after the first
            // FillValues call.
            FillValues(x_ReturnPolicy);
        }
        private void FillValues(ReturnPolicyType rp)
        {
            // A null policy leaves every combo box and both radio buttons untouched.
            if (rp == null)
                return;
            // A value is only selected when one of the items carries it, so an unknown stored
            // value leaves the combo box as it was.
            if (cboRefundAs.Items.Cast<Infragistics.Win.ValueListItem>().Any(i => Equals(i.DataValue, rp.RefundOption)))
                cboRefundAs.Value = rp.RefundOption;
            if (cboReturnShippingCostsPaidBy.Items.Cast<Infragistics.Win.ValueListItem>().Any(i => Equals(i.DataValue, rp.ShippingCostPaidByOption)))
                cboReturnShippingCostsPaidBy.Value = rp.ShippingCostPaidByOption;
            if (cboReturnTimeframe.Items.Cast<Infragistics.Win.ValueListItem>().Any(i => Equals(i.DataValue, rp.ReturnsWithinOption)))
                cboReturnTimeframe.Value = rp.ReturnsWithinOption;

            // Any other value, null included, checks the no-returns button.
            if (rp.ReturnsAcceptedOption == ItemManager.Consts.ReturnPolicyOptionString_ReturnsAccepted)
                rbtnReturnsAccepted.Checked = true;
            else
                rbtnReturnsNotAccepted.Checked = true;

            // The defaults filled here go into the policy object only; the combo boxes were
            // already set above.
            if (_Site == SiteCodeType.US)
            {
                // Only a policy that accepts returns gets these defaults. GetReturnPolicy builds a
                // fresh object from the controls, so nothing written here reaches Save directly.
                if (rp.ReturnsAcceptedOption == ItemManager.Consts.ReturnPolicyOptionString_ReturnsAccepted)
                {
                    if (rp.RefundOption == null)
                        rp.RefundOption = (string)cboRefundAs.Items[0].DataValue;
                    if (rp.ShippingCostPaidByOption == null)
                        rp.ShippingCostPaidByOption = (string)cboReturnShippingCostsPaidBy.Items[0].DataValue;
                    if (rp.ReturnsWithinOption == null)
                        rp.ReturnsWithinOption = (string)cboReturnTimeframe.Items[1].DataValue;
                }
            }

        }

        /// <summary>
        /// The item's ReturnPolicy string is replaced as a whole by the serialized state of the
        /// controls, in the same format that Init deserializes.
        /// </summary>
        public void Save(ItemsEntity x_Item)
        {
            ReturnPolicyType rp = GetReturnPolicy();
            x_Item.ReturnPolicy = Utils.DataManipulation.Serializer.Serialize(rp);
        }



        /// <summary>
        /// When returns are not accepted, the other options are left null rather than taken from
        /// the combo boxes. The policy details text is not part of the result.
        /// </summary>
        private ReturnPolicyType GetReturnPolicy()
        {
            var rp = new ReturnPolicyType();

            // Example: returns accepted with only a timeframe selected gives ReturnsWithinOption
            // set, while RefundOption and ShippingCostPaidByOption stay null.
            if (rbtnReturnsAccepted.Checked == true)
            {
                rp.ReturnsAcceptedOption = ItemManager.Consts.ReturnPolicyOptionString_ReturnsAccepted;
                if (cboReturnTimeframe.SelectedItem != null)
                    rp.ReturnsWithinOption = (string)cboReturnTimeframe.SelectedItem.DataValue;
                if (cboRefundAs.SelectedItem != null)
                    rp.RefundOption = (string)cboRefundAs.SelectedItem.DataValue;
                if (cboReturnShippingCostsPaidBy.SelectedItem != null)
                    rp.ShippingCostPaidByOption = (string)cboReturnShippingCostsPaidBy.SelectedItem.DataValue;
            }
            else
            {
                rp.ReturnsAcceptedOption = ItemManager.Consts.ReturnPolicyOptionString_ReturnsNotAccepted;
            }
            return rp;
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
        /// panel2 is added before the hint panel, so the hint docks first at the top. Inside panel2
        /// the Fill text panel is added first, so the four Top panels stack above it and it takes
        /// the remaining height. The radio buttons share panel6, which makes them exclusive.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTopHint = new System.Windows.Forms.Panel();
            this.lnkTopHint = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlOptionRetunPolicyText = new System.Windows.Forms.Panel();
            this.txtReturnPolicyText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOptionReturnShippingPaidBy = new System.Windows.Forms.Panel();
            this.cboReturnShippingCostsPaidBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOptionRefundAs = new System.Windows.Forms.Panel();
            this.cboRefundAs = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOptionTimeframe = new System.Windows.Forms.Panel();
            this.cboReturnTimeframe = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.rbtnReturnsNotAccepted = new System.Windows.Forms.RadioButton();
            this.rbtnReturnsAccepted = new System.Windows.Forms.RadioButton();
            this.pnlTopHint.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlOptionRetunPolicyText.SuspendLayout();
            this.pnlOptionReturnShippingPaidBy.SuspendLayout();
            this.pnlOptionRefundAs.SuspendLayout();
            this.pnlOptionTimeframe.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopHint
            // 
            this.pnlTopHint.Controls.Add(this.lnkTopHint);
            this.pnlTopHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHint.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHint.Name = "pnlTopHint";
            this.pnlTopHint.Size = new System.Drawing.Size(450, 24);
            this.pnlTopHint.TabIndex = 0;
            // 
            // lnkTopHint
            // 
            this.lnkTopHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkTopHint.Location = new System.Drawing.Point(0, 0);
            this.lnkTopHint.Name = "lnkTopHint";
            this.lnkTopHint.Size = new System.Drawing.Size(450, 24);
            this.lnkTopHint.TabIndex = 0;
            this.lnkTopHint.Value = "Return policy of the item for the selected eBay site.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pnlOptionRetunPolicyText);
            this.panel2.Controls.Add(this.pnlOptionReturnShippingPaidBy);
            this.panel2.Controls.Add(this.pnlOptionRefundAs);
            this.panel2.Controls.Add(this.pnlOptionTimeframe);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(450, 236);
            this.panel2.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ultraLabel8);
            this.panel6.Controls.Add(this.ultraLabel7);
            this.panel6.Controls.Add(this.ultraLabel2);
            this.panel6.Controls.Add(this.rbtnReturnsNotAccepted);
            this.panel6.Controls.Add(this.rbtnReturnsAccepted);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(450, 52);
            this.panel6.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Returns:";
            // 
            // rbtnReturnsAccepted
            // 
            this.rbtnReturnsAccepted.Location = new System.Drawing.Point(160, 3);
            this.rbtnReturnsAccepted.Name = "rbtnReturnsAccepted";
            this.rbtnReturnsAccepted.Size = new System.Drawing.Size(130, 20);
            this.rbtnReturnsAccepted.TabIndex = 1;
            this.rbtnReturnsAccepted.Text = "Returns accepted";
            this.rbtnReturnsAccepted.CheckedChanged += new System.EventHandler(this.rbtnReturnsAccepted_CheckedChanged);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(295, 6);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel7.TabIndex = 2;
            this.ultraLabel7.Text = "The buyer may return the item.";
            // 
            // rbtnReturnsNotAccepted
            // 
            this.rbtnReturnsNotAccepted.Location = new System.Drawing.Point(160, 27);
            this.rbtnReturnsNotAccepted.Name = "rbtnReturnsNotAccepted";
            this.rbtnReturnsNotAccepted.Size = new System.Drawing.Size(130, 20);
            this.rbtnReturnsNotAccepted.TabIndex = 3;
            this.rbtnReturnsNotAccepted.Text = "No returns";
            this.rbtnReturnsNotAccepted.CheckedChanged += new System.EventHandler(this.rbtnReturnsNotAccepted_CheckedChanged);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(295, 30);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel8.TabIndex = 4;
            this.ultraLabel8.Text = "The item cannot be returned.";
            // 
            // pnlOptionTimeframe
            // 
            this.pnlOptionTimeframe.Controls.Add(this.cboReturnTimeframe);
            this.pnlOptionTimeframe.Controls.Add(this.ultraLabel3);
            this.pnlOptionTimeframe.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptionTimeframe.Location = new System.Drawing.Point(0, 52);
            this.pnlOptionTimeframe.Name = "pnlOptionTimeframe";
            this.pnlOptionTimeframe.Size = new System.Drawing.Size(450, 28);
            this.pnlOptionTimeframe.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Return within:";
            // 
            // cboReturnTimeframe
            // 
            this.cboReturnTimeframe.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboReturnTimeframe.Location = new System.Drawing.Point(160, 3);
            this.cboReturnTimeframe.Name = "cboReturnTimeframe";
            this.cboReturnTimeframe.Size = new System.Drawing.Size(280, 21);
            this.cboReturnTimeframe.TabIndex = 1;
            // 
            // pnlOptionRefundAs
            // 
            this.pnlOptionRefundAs.Controls.Add(this.cboRefundAs);
            this.pnlOptionRefundAs.Controls.Add(this.ultraLabel4);
            this.pnlOptionRefundAs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptionRefundAs.Location = new System.Drawing.Point(0, 80);
            this.pnlOptionRefundAs.Name = "pnlOptionRefundAs";
            this.pnlOptionRefundAs.Size = new System.Drawing.Size(450, 28);
            this.pnlOptionRefundAs.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Refund as:";
            // 
            // cboRefundAs
            // 
            this.cboRefundAs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboRefundAs.Location = new System.Drawing.Point(160, 3);
            this.cboRefundAs.Name = "cboRefundAs";
            this.cboRefundAs.Size = new System.Drawing.Size(280, 21);
            this.cboRefundAs.TabIndex = 1;
            // 
            // pnlOptionReturnShippingPaidBy
            // 
            this.pnlOptionReturnShippingPaidBy.Controls.Add(this.cboReturnShippingCostsPaidBy);
            this.pnlOptionReturnShippingPaidBy.Controls.Add(this.ultraLabel5);
            this.pnlOptionReturnShippingPaidBy.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOptionReturnShippingPaidBy.Location = new System.Drawing.Point(0, 108);
            this.pnlOptionReturnShippingPaidBy.Name = "pnlOptionReturnShippingPaidBy";
            this.pnlOptionReturnShippingPaidBy.Size = new System.Drawing.Size(450, 28);
            this.pnlOptionReturnShippingPaidBy.TabIndex = 3;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Return shipping paid by:";
            // 
            // cboReturnShippingCostsPaidBy
            // 
            this.cboReturnShippingCostsPaidBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboReturnShippingCostsPaidBy.Location = new System.Drawing.Point(160, 3);
            this.cboReturnShippingCostsPaidBy.Name = "cboReturnShippingCostsPaidBy";
            this.cboReturnShippingCostsPaidBy.Size = new System.Drawing.Size(280, 21);
            this.cboReturnShippingCostsPaidBy.TabIndex = 1;
            // 
            // pnlOptionRetunPolicyText
            // 
            this.pnlOptionRetunPolicyText.Controls.Add(this.txtReturnPolicyText);
            this.pnlOptionRetunPolicyText.Controls.Add(this.ultraLabel6);
            this.pnlOptionRetunPolicyText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOptionRetunPolicyText.Location = new System.Drawing.Point(0, 136);
            this.pnlOptionRetunPolicyText.Name = "pnlOptionRetunPolicyText";
            this.pnlOptionRetunPolicyText.Size = new System.Drawing.Size(450, 100);
            this.pnlOptionRetunPolicyText.TabIndex = 4;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(150, 18);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Return policy details:";
            // 
            // txtReturnPolicyText
            // 
            this.txtReturnPolicyText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReturnPolicyText.Location = new System.Drawing.Point(160, 3);
            this.txtReturnPolicyText.Multiline = true;
            this.txtReturnPolicyText.Name = "txtReturnPolicyText";
            this.txtReturnPolicyText.Size = new System.Drawing.Size(280, 90);
            this.txtReturnPolicyText.TabIndex = 1;
            // 
            // ReturnPolicyEditor
            // 
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlTopHint);
            this.Name = "ReturnPolicyEditor";
            this.Size = new System.Drawing.Size(450, 260);
            this.pnlTopHint.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlOptionRetunPolicyText.ResumeLayout(false);
            this.pnlOptionRetunPolicyText.PerformLayout();
            this.pnlOptionReturnShippingPaidBy.ResumeLayout(false);
            this.pnlOptionReturnShippingPaidBy.PerformLayout();
            this.pnlOptionRefundAs.ResumeLayout(false);
            this.pnlOptionRefundAs.PerformLayout();
            this.pnlOptionTimeframe.ResumeLayout(false);
            this.pnlOptionTimeframe.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
