/*
 * Read-only view of an Actindo export plugin's settings. Init links the control to its plugin and
 * copies the settings into the fields; the link, or DoShowExportFilter, opens a filter dialog on
 * the same settings object and refreshes the view when the dialog returns OK.
 */
using ElviZa.Config.Data.AutoExport;
using ElviZa.Config.Data.AutoExport.Plugins;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Windows.Forms;
using ElviZa.Modules.AutoExport;

namespace ElviZa.Modules.AutoExport.Plugins {
    public partial class AutoExportActindoPluginGui : UserControl {
        #region Fields
        private AutoExportActindoPlugin _Plugin = null;
        #endregion Fields

        #region Constructors
        public AutoExportActindoPluginGui() { InitializeComponent(); }
        #endregion Constructors

        #region Methods

        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
            // The dialog gets the plugin's own settings object, so what it changes is already in
            // the plugin; a settings object of another type reaches it as null through the as
            // cast.
            using (var frm = new fActindoExportFilter(this._Plugin.Settings as AutoExportActindoPluginSetting)) {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.UpdateGUI();
                }
            }
        }
        public void Init(AutoExportActindoPlugin x_Plugin) {
            this._Plugin = x_Plugin;
            this.UpdateGUI();
        }
        public void UpdateGUI() {
            // With no settings the fields keep whatever they showed before.
            if (this._Plugin.Settings == null) {
                return;
            }
            var x_Settings = (AutoExportActindoPluginSetting)this._Plugin.Settings;

            txtUsername.Text = x_Settings.Username;
            txtPassword.Text = x_Settings.Password;
            // The mandator ID is shown only for an Actindo server setting; otherwise the field is
            // emptied.
            if (x_Settings.IsActindoServer == true) {
                this.txtMandID.Text = x_Settings.MandID.ToString();
            }
            else {
                this.txtMandID.Text = string.Empty;
            }

            cboExportType.Text = x_Settings.ExportType;

            txtProductID.Text = x_Settings.ProductID; // the product id is kept as text
            txtProductSerialNo.Text = x_Settings.ProductSerialNo;

            txtShippingCostNumber.Text = x_Settings.ShippingCostText;
            txtArticleNumber.Text = x_Settings.ArticleNumber;
            txtAdjustmentAmount.Text = System.Convert.ToString(x_Settings.AdjustmentAmount);

            this.cbSetExportedOrdersToArchived.Checked = x_Settings.SetExportedOrdersToArchived;
            this.cbExcludeArchivedOrdersFromExport.Checked = x_Settings.ExcludeArchivedOrdersFromExport;
            // Shows the mapping text followed by the mapping count in brackets, for example a text
            // X with three mappings gives "X (3)"; with no mappings only the text and a space
            // remain.
            txtMapVatPercentToKey.Text = string.Format("{0} {1}", x_Settings.MapVatPercentToKey, x_Settings.VatPercentToKeyMappings.Count > 0 ? "(" + x_Settings.VatPercentToKeyMappings.Count.ToString() + ")" : "");
        }

        public void DoShowExportFilter() {
            // Passing null is enough, since the handler reads neither the sender nor the
            // arguments.
            this.lnkCmd_LinkClicked(null, null);
        }


        #endregion Methods
    }
}
