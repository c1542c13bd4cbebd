/*
 * Edits the Hermes part of a shipping connector setting through data binding alone, for both
 * Hermes connector types. Init makes sure HermesSettings exists, then points one binding source at
 * the whole setting and another at HermesSettings. The editors update their sources on each
 * change, so the copy in gvp is complete when the base OK handler closes the dialog. The common
 * settings editor receives the whole setting.
 */
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using ElviZa.Helpers.Connectors;
using ElviZa.Controls.Editors;
using Utils;

namespace ElviZa.Forms.NonMDI.Connectors
{
    public class FShippingConnectorSettingsHermes : FShippingConnectorSettingsBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Source of all Hermes editor bindings; it points at HermesSettings after Init.
        /// </summary>
        private System.Windows.Forms.BindingSource bsHermesPPS;
        private UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
        private UltraGroupBox grpHermesSettings;
        private UltraFormattedLinkLabel lnkHermesSettings;
        private UltraTextEditor txtHermesProductNational;
        private UltraLabel ultraLabel55;
        private UltraTextEditor txtHermesDefaultWeight;
        private UltraLabel ultraLabel57;
        private UltraTextEditor txtHermesProductIntl;
        private UltraLabel ultraLabel58;
        private UltraTextEditor txtHermesPassword;
        private UltraLabel ultraLabel62;
        private UltraTextEditor txtHermesUsername;
        private UltraLabel ultraLabel64;
        private System.Windows.Forms.BindingSource bs;
        private UltraPanel pnlSettings;
        private ShippingConnectorCommonSettingsEditor _shippingConnectorCommonSettingsEditor1;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        public FShippingConnectorSettingsHermes()
        {
            InitializeComponent();
        }

        protected override void Init(ShippingConnectorSetting x_Setting)
        {
            // A setting without Hermes data gets a fresh sender object, so the bound editors have
            // something to write into.
            if (x_Setting.HermesSettings == null)
                x_Setting.HermesSettings = new HermesProPsConnector.HermesProPsSender();
            // The editors are bound to these sources (designer code): they write into the setting as they change.
            bs.DataSource = x_Setting;
            // The bound editors show their values once the source is set.
            bsHermesPPS.DataSource = x_Setting.HermesSettings;
            _shippingConnectorCommonSettingsEditor1.Init(x_Setting);
        }
    

        /// <summary>
        /// Wired to lnkHermesSettings in InitializeComponent; the body is empty.
        /// </summary>
        private void lnkHermesSettings_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.bsHermesPPS = new System.Windows.Forms.BindingSource(this.components);
            this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
            this.tabPageSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSettings = new UltraPanel();
            this.grpHermesSettings = new UltraGroupBox();
            this.ultraLabel64 = new UltraLabel();
            this.txtHermesUsername = new UltraTextEditor();
            this.ultraLabel62 = new UltraLabel();
            this.txtHermesPassword = new UltraTextEditor();
            this.ultraLabel55 = new UltraLabel();
            this.txtHermesProductNational = new UltraTextEditor();
            this.ultraLabel58 = new UltraLabel();
            this.txtHermesProductIntl = new UltraTextEditor();
            this.ultraLabel57 = new UltraLabel();
            this.txtHermesDefaultWeight = new UltraTextEditor();
            this.lnkHermesSettings = new UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new UltraFormattedLinkLabel();
            this._shippingConnectorCommonSettingsEditor1 = new ShippingConnectorCommonSettingsEditor();
            this.SuspendLayout();
            this.txtHermesPassword.PasswordChar = '*';
            this.txtHermesUsername.DataBindings.Add("Text", this.bsHermesPPS, "Username", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtHermesPassword.DataBindings.Add("Text", this.bsHermesPPS, "Password", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtHermesProductNational.DataBindings.Add("Text", this.bsHermesPPS, "ProductCode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtHermesProductIntl.DataBindings.Add("Text", this.bsHermesPPS, "ProductCodeIntl", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtHermesDefaultWeight.DataBindings.Add("Text", this.bsHermesPPS, "DefaultPackageWeight", true, DataSourceUpdateMode.OnPropertyChanged);
            AddRows(this.grpHermesSettings, 20, this.ultraLabel64, this.txtHermesUsername, this.ultraLabel62, this.txtHermesPassword, this.ultraLabel55, this.txtHermesProductNational,
                this.ultraLabel58, this.txtHermesProductIntl, this.ultraLabel57, this.txtHermesDefaultWeight, null, this.lnkHermesSettings);
            this.lnkHermesSettings.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkHermesSettings_LinkClicked);
            this.grpHermesSettings.SetBounds(8, 8, 400, 185);
            this._shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(415, 8);
            this.pnlSettings.ClientArea.Controls.AddRange(new Control[] { this.grpHermesSettings, this.ultraFormattedLinkLabel1, this._shippingConnectorCommonSettingsEditor1 });
            this.pnlSettings.AutoScroll = true;
            this.pnlSettings.Dock = DockStyle.Fill;
            this.tabPageSettings.Controls.Add(this.pnlSettings);
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab("Hermes") { TabPage = this.tabPageSettings };
            this.ultraTabControl1.Controls.Add(this.tabPageSettings);
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab });
            this.ultraTabControl1.SelectedTab = l_Tab;
            this.ultraToolTipManager1.ContainingControl = this;
            this.ClientSize = new System.Drawing.Size(830, 420);
            this.Name = "FShippingConnectorSettingsHermes";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
