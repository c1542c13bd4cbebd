/*
 * Settings panel for a database auto-export plugin. Init binds the panel to a plugin and wires up
 * the shipping-cost group box. UpdateGUI copies the plugin's adapter path and its
 * AutoExport.Filter values into the controls. The select-path button asks the plugin for a fresh
 * adapter and then shows that adapter's path. Init must run before UpdateGUI or any click, because
 * every handler reads _Plugin.
 */
using ElviZa.AppStyle;
using ElviZa.Controls.Misc;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DbAdapter;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Utils;
using Utils.DB;
using Utils.Sys;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{

    /// <summary>
    /// UserControl whose whole area is filled by ultraPanel1, docked Fill at 355 by 276 pixels.
    /// </summary>
    public class AutoExportDbPluginGui : UserControl
    {
        #region Fields

        /// <summary>
        /// Set only by Init and null until then, so UpdateGUI and btnSelectPath_Click throw a
        /// NullReferenceException if they are called first.
        /// </summary>
        private AutoExportDbPluginBase _Plugin;
        private IContainer components;
        private BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DynamicCheckedGroupBox grpShippingCostAsSeperateTransaktion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDefaultShippingType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysUseDefaultPaymentType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysUseDefaultShippingType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDefaultPaymentType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPath;
        private AppStyleImagePictureBox btnSelectPath;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSendItemTitleToVario;
        private UltraFormattedLinkLabel lnkCmd;
        private AppStyleImagePictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraPanel pnlAuthentication;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        #endregion

        #region Init / Parent
        /// <summary>
        /// Builds the control tree made in the designer; the control cannot serve a plugin until
        /// Init is called.
        /// </summary>
        public AutoExportDbPluginGui()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from opening the href values as real links; they are only command
            // keys for the switch below.
            e.OpenLink = false;

            // The keys come from the href attributes in lnkCmd.FormattedText; any other key is
            // ignored without an error.
            switch (e.LinkRef)
            {
                case "notice": this.DoEditNoticeTemplate(); break;
                case "refcode": this.DoEditRefCodeTemplate(); break;
                case "filter": this.DoShowExportFilter(); break;
            }
        }

        private void DoEditNoticeTemplate()
        {
        }

        private void DoEditRefCodeTemplate()
        {
        }

        private void DoShowExportFilter()
        {
        }
        #endregion

        #region Private -> Methods
        /// <summary>
        /// Runs the check on the caller's thread, in spite of its name.
        /// </summary>
        private string DoCheckDBConnectionAsync(String x_Path, StatusPublisherHelper x_Sph)
        {
            return this.DoCheckDBConnection(x_Path, x_Sph);
        }
        private string DoCheckDBConnection(String x_Path, StatusPublisherHelper x_Sph)
        {
            return "";
        }

        #region Select File
        private void btnSelectPath_Click(object sender, System.EventArgs e)
        {
            // A new adapter is created on each click; the text box below shows this instance's
            // path.
            DbAdapterBase dbAdapter = this._Plugin.CreateDbAdapter();

            // The two adapter types each derive directly from DbAdapterBase, so the order of these
            // checks does not matter. Any other adapter type reaches the throw below and leaves
            // txtPath unchanged.
            if (dbAdapter is MsSqlDbAdapter)
            {
                this.DoShowMsSqlPathSelection((MsSqlDbAdapter)dbAdapter);
            }
            else if (dbAdapter is FirebirdDbAdapter)
            {
                this.DoShowFirebirdPathSelection((FirebirdDbAdapter)dbAdapter);
            }
            else
            {
                throw new Exception("Sorry, for your adapter type the select file dialog is not implemented yet!");
            }

            // Shows the adapter's own path format, for example "srv:C:\data\x.fdb" for Firebird or
            // "srv\SQLEXPRESS:Vario" for SQL Server.
            this.txtPath.Text = dbAdapter.GetPath();
        }

        private void DoShowMsSqlPathSelection(MsSqlDbAdapter x_MsDbAdapter)
        {
        }

        private void DoShowFirebirdPathSelection(FirebirdDbAdapter x_FbDbAdapter)
        {
        }
        #endregion Select File
        #endregion

        #region Events
        /// <summary>
        /// Keeps ultraPanel2, which contains the group box, visible exactly while the group box
        /// checkbox is ticked; the panel starts hidden in InitializeComponent.
        /// </summary>
        private void grpShippingCostAsSeperateTransaktion_GuiUpdated(object sender, EventArgs e)
        {
            this.ultraPanel2.Visible = this.grpShippingCostAsSeperateTransaktion.CheckBox.Checked;
        }
        #endregion
        #region GUI Update
        public void Init(AutoExportDbPluginBase x_Plugin)
        {
            this._Plugin = x_Plugin;

            this.grpShippingCostAsSeperateTransaktion.CreateChildContainer(this.ultraPanel2);
            // Each Init call adds another subscription, so calling Init twice runs the handler
            // twice per update.
            this.grpShippingCostAsSeperateTransaktion.GuiUpdated += this.grpShippingCostAsSeperateTransaktion_GuiUpdated;
        }
        /// <summary>
        /// Reads the plugin's state into the controls and writes nothing back to the plugin.
        /// </summary>
        public void UpdateGUI()
        {
            // Creates a fresh adapter from the plugin's current settings only to display its path.
            DbAdapterBase dbAdapter = this._Plugin.CreateDbAdapter();

            // Vario plugins return true here, which shows the server username and password fields.
            this.pnlAuthentication.Visible = this._Plugin.UsernameAndPasswordNeeded;

            this.txtPath.Text = dbAdapter.GetPath();

            this.chkSendItemTitleToVario.Checked = this._Plugin.AutoExport.Filter.SendItemTitleToVario;
            this.chkAlwaysUseDefaultShippingType.Checked = this._Plugin.AutoExport.Filter.AlwaysUseDefaultShippingType;
            this.chkAlwaysUseDefaultPaymentType.Checked = this._Plugin.AutoExport.Filter.AlwaysUseDefaultPaymentType;

            this.txtDefaultShippingType.Text = this._Plugin.AutoExport.Filter.DefaultShippingType;
            this.txtDefaultPaymentType.Text = this._Plugin.AutoExport.Filter.DefaultPaymentType;

            this.grpShippingCostAsSeperateTransaktion.CheckBox.Checked = this._Plugin.AutoExport.Filter.ShippingCostAsSeperateTransaction;
            this.ultraTextEditor1.Text = this._Plugin.AutoExport.Filter.ShippingCostArticleTitle;
            this.ultraTextEditor2.Text = this._Plugin.AutoExport.Filter.ShippingArticleRefCode;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here; base.Dispose takes care of the child
			// controls.
			if( disposing )
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.grpShippingCostAsSeperateTransaktion = new ElviZa.Controls.Misc.DynamicCheckedGroupBox();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDefaultShippingType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkAlwaysUseDefaultPaymentType = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAlwaysUseDefaultShippingType = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPictureBox3 = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.txtDefaultPaymentType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSelectPath = new ElviZa.AppStyle.AppStyleImagePictureBox();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSendItemTitleToVario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.pnlAuthentication = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPanel1)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.grpShippingCostAsSeperateTransaktion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultShippingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysUseDefaultPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysUseDefaultShippingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendItemTitleToVario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAuthentication)).BeginInit();
            this.pnlAuthentication.ClientArea.SuspendLayout();
            this.pnlAuthentication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.DefaultDbPlugin);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlAuthentication);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtDefaultShippingType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkCmd);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkAlwaysUseDefaultPaymentType);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkAlwaysUseDefaultShippingType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPictureBox3);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtDefaultPaymentType);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtPath);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnSelectPath);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditor3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSendItemTitleToVario);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(355, 276);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.BackColor = this.BackColor;
            this.ultraPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.grpShippingCostAsSeperateTransaktion);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 174);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(355, 61);
            this.ultraPanel2.TabIndex = 19;
            this.ultraPanel2.Visible = false;
            // 
            // grpShippingCostAsSeperateTransaktion
            // 
            this.grpShippingCostAsSeperateTransaktion.ClrBackground = System.Drawing.SystemColors.Control;
            this.grpShippingCostAsSeperateTransaktion.Controls.Add(this.ultraTextEditor1);
            this.grpShippingCostAsSeperateTransaktion.Controls.Add(this.ultraLabel3);
            this.grpShippingCostAsSeperateTransaktion.Controls.Add(this.ultraTextEditor2);
            this.grpShippingCostAsSeperateTransaktion.Controls.Add(this.ultraLabel2);
            this.grpShippingCostAsSeperateTransaktion.Controls.Add(this.ultraLabel1);
            this.grpShippingCostAsSeperateTransaktion.DefaultValue = false;
            this.grpShippingCostAsSeperateTransaktion.Location = new System.Drawing.Point(4, 6);
            this.grpShippingCostAsSeperateTransaktion.Name = "grpShippingCostAsSeperateTransaktion";
            this.grpShippingCostAsSeperateTransaktion.Size = new System.Drawing.Size(314, 50);
            this.grpShippingCostAsSeperateTransaktion.TabIndex = 9;
            this.grpShippingCostAsSeperateTransaktion.Text = "Versandkosten als separate Transaktion ausgeben";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Location = new System.Drawing.Point(149, 45);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor1.TabIndex = 7;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(9, 46);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Artikelbezeichnung:";
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.Location = new System.Drawing.Point(149, 69);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor2.TabIndex = 5;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(9, 71);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Artikel Ref.-Code:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Zahlungs-Art";
            // 
            // txtDefaultShippingType
            // 
            this.txtDefaultShippingType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AutoExport.Filter.DefaultShippingType", true));
            this.txtDefaultShippingType.Location = new System.Drawing.Point(197, 107);
            this.txtDefaultShippingType.Name = "txtDefaultShippingType";
            this.txtDefaultShippingType.Size = new System.Drawing.Size(150, 21);
            this.txtDefaultShippingType.TabIndex = 18;
            this.ultraToolTipManager1.SetUltraToolTip(this.txtDefaultShippingType, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sofern die Versandart einer Bestellung nicht einwandfrei erkannt werden kann, wird dies der Standard-Wert.", Infragistics.Win.ToolTipImage.Default, "Info", Infragistics.Win.DefaultableBoolean.Default));
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(9, 130);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(186, 30);
            this.ultraLabel5.TabIndex = 17;
            this.ultraLabel5.Text = "Die angezeigte Ziffer(n), stellen die EKAAT-Nummer da. Siehe Stammdaten => Zahlun" + "gsarten.";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(10, 109);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(185, 17);
            this.ultraLabel4.TabIndex = 16;
            this.ultraLabel4.Text = "Standard für Versandart:";
            // 
            // lnkCmd
            // 
            this.lnkCmd.FormattedText = "Templates <a href=\"notice\">bearbeiten</a> <a href=\"refcode\">bearbeiten</a>, <a href=\"filter\">FilterEinstellungen übe" +
    "rprüfen</a>";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            this.lnkCmd.Location = new System.Drawing.Point(0, 252);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(264, 23);
            this.lnkCmd.TabIndex = 14;
            // 
            // chkAlwaysUseDefaultPaymentType
            // 
            this.chkAlwaysUseDefaultPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AutoExport.Filter.AlwaysUseDefaultPaymentType", true));
            this.chkAlwaysUseDefaultPaymentType.Location = new System.Drawing.Point(0, 87);
            this.chkAlwaysUseDefaultPaymentType.Name = "chkAlwaysUseDefaultPaymentType";
            this.chkAlwaysUseDefaultPaymentType.Size = new System.Drawing.Size(346, 17);
            this.chkAlwaysUseDefaultPaymentType.TabIndex = 9;
            this.chkAlwaysUseDefaultPaymentType.Text = "Immer Standard-Zahlungsart verwenden";
            // 
            // chkAlwaysUseDefaultShippingType
            // 
            this.chkAlwaysUseDefaultShippingType.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AutoExport.Filter.AlwaysUseDefaultShippingType", true));
            this.chkAlwaysUseDefaultShippingType.Location = new System.Drawing.Point(0, 109);
            this.chkAlwaysUseDefaultShippingType.Name = "chkAlwaysUseDefaultShippingType";
            this.chkAlwaysUseDefaultShippingType.Size = new System.Drawing.Size(346, 17);
            this.chkAlwaysUseDefaultShippingType.TabIndex = 10;
            this.chkAlwaysUseDefaultShippingType.Text = "Immer Standard-Versandart verwenden";
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.Image = global::ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.AutoExportDbPlugin.Resources.info16;
            this.ultraPictureBox3.Location = new System.Drawing.Point(7, 245);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(16, 17);
            this.ultraPictureBox3.TabIndex = 15;
            this.ultraPictureBox3.TabStop = false;
            // 
            // txtDefaultPaymentType
            // 
            this.txtDefaultPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AutoExport.Filter.DefaultPaymentType", true));
            this.txtDefaultPaymentType.Location = new System.Drawing.Point(197, 85);
            this.txtDefaultPaymentType.Name = "txtDefaultPaymentType";
            this.txtDefaultPaymentType.Size = new System.Drawing.Size(150, 21);
            this.txtDefaultPaymentType.TabIndex = 11;
            this.ultraToolTipManager1.SetUltraToolTip(this.txtDefaultPaymentType, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Sofern die Zahlungsart einer Bestellung nicht einwandfrei erkannt werden kann, wird dies der Standard-Wert.", Infragistics.Win.ToolTipImage.Default, "Info", Infragistics.Win.DefaultableBoolean.Default));
            // 
            // txtPath
            // 
            this.txtPath.Enabled = false;
            this.txtPath.Location = new System.Drawing.Point(3, 9);
            this.txtPath.Name = "txtPath";
            this.txtPath.NullText = "Bitte Datenbank auswählen";
            this.txtPath.Size = new System.Drawing.Size(348, 21);
            this.txtPath.TabIndex = 6;
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.Image = global::ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin.AutoExportDbPlugin.Resources.Add16;
            this.btnSelectPath.Location = new System.Drawing.Point(334, 29);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(16, 16);
            this.btnSelectPath.TabIndex = 5;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AutoExport.Filter.ExportSpecificAuctions", true));
            this.ultraTextEditor3.Location = new System.Drawing.Point(136, 224);
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor3.TabIndex = 13;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 225);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(136, 17);
            this.ultraLabel6.TabIndex = 12;
            this.ultraLabel6.Text = "Versteigerungs-Nummern:";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Location = new System.Drawing.Point(-2, 78);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(349, 1);
            this.ultraGroupBox1.TabIndex = 19;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AutoExport.Filter.NoticeTemplate", true));
            this.ultraTextEditor4.Location = new System.Drawing.Point(136, 315);
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor4.TabIndex = 1;
            this.ultraTextEditor4.Visible = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 316);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Hinweis Vorlage im Vario-Auftrag:";
            this.ultraLabel7.Visible = false;
            // 
            // ultraTextEditor5
            // 
            this.ultraTextEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "AutoExport.Filter.RefCodeTemplate", true));
            this.ultraTextEditor5.Location = new System.Drawing.Point(136, 338);
            this.ultraTextEditor5.Name = "ultraTextEditor5";
            this.ultraTextEditor5.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor5.TabIndex = 3;
            this.ultraTextEditor5.Visible = false;
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 339);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Artikel Ref.Code-Vorlage im Vario-Artikel:";
            this.ultraLabel8.Visible = false;
            // 
            // chkSendItemTitleToVario
            // 
            this.chkSendItemTitleToVario.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AutoExport.Filter.SendItemTitleToVario", true));
            this.chkSendItemTitleToVario.Location = new System.Drawing.Point(0, 131);
            this.chkSendItemTitleToVario.Name = "chkSendItemTitleToVario";
            this.chkSendItemTitleToVario.Size = new System.Drawing.Size(346, 17);
            this.chkSendItemTitleToVario.TabIndex = 11;
            this.chkSendItemTitleToVario.Text = "Artikeltitel an Vario übergeben";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.BalloonTip;
            // 
            // pnlAuthentication
            // 
            // 
            // pnlAuthentication.ClientArea
            // 
            this.pnlAuthentication.ClientArea.Controls.Add(this.ultraTextEditor7);
            this.pnlAuthentication.ClientArea.Controls.Add(this.ultraTextEditor6);
            this.pnlAuthentication.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlAuthentication.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlAuthentication.Location = new System.Drawing.Point(0, 27);
            this.pnlAuthentication.Name = "pnlAuthentication";
            this.pnlAuthentication.Size = new System.Drawing.Size(353, 51);
            this.pnlAuthentication.TabIndex = 20;
            this.pnlAuthentication.Text = "Vario Postgre-Server Authentifizierung";
            // 
            // ultraTextEditor7
            // 
            this.ultraTextEditor7.Location = new System.Drawing.Point(197, 1);
            this.ultraTextEditor7.Name = "ultraTextEditor7";
            this.ultraTextEditor7.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor7.TabIndex = 7;
            // 
            // ultraTextEditor6
            // 
            this.ultraTextEditor6.Location = new System.Drawing.Point(197, 26);
            this.ultraTextEditor6.Name = "ultraTextEditor6";
            this.ultraTextEditor6.PasswordChar = '*';
            this.ultraTextEditor6.Size = new System.Drawing.Size(150, 21);
            this.ultraTextEditor6.TabIndex = 5;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(9, 28);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(185, 17);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "Server Passwort:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(185, 17);
            this.ultraLabel9.TabIndex = 2;
            this.ultraLabel9.Text = "Server Benutzername:";
            // 
            // AutoExportDbPluginGui
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "AutoExportDbPluginGui";
            this.Size = new System.Drawing.Size(355, 276);
            ((System.ComponentModel.ISupportInitialize)(this.ultraPanel1)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.grpShippingCostAsSeperateTransaktion.ResumeLayout(false);
            this.grpShippingCostAsSeperateTransaktion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultShippingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysUseDefaultPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysUseDefaultShippingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendItemTitleToVario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAuthentication)).EndInit();
            this.pnlAuthentication.ClientArea.ResumeLayout(false);
            this.pnlAuthentication.ClientArea.PerformLayout();
            this.pnlAuthentication.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor6)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
