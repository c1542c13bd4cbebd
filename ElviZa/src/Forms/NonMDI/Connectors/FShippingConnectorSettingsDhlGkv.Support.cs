/*
 * Supplies the DHL GKV settings dialog with an empty dialog-result enum, a connector-setting
 * check, two string helpers, its OK handling and its layout. The check creates the DHL part and
 * its three product data where they are missing. btnOK_Click relies on exactly those objects,
 * since it reads and writes DhlGkvSettings and all three ProductData without null checks. It
 * copies the controls into that part before the base handles OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Helpers.Connectors;

namespace CommonControls.Dialogs
{
    /// <summary>
    /// The dialog result type the DHL GKV settings dialog names in its using alias (it uses no value of it).
    /// </summary>
    public enum DlgResult
    {
    }
}

namespace ElviZa.Forms.NonMDI.Connectors
{
    /// <summary>
    /// The older setting's connector check (Settings.ShippingConnectors.Connector(KeyNr).QSh_CheckSettings) on the program's
    /// connector: it gives the setting the connector's settings part, and that part its three product data, when it has none
    /// yet and returns the same setting.
    /// </summary>
    internal static class ShippingConnectorDhlGkvCheck
    {
        internal static ShippingConnectorSetting QSh_CheckSettings(this ShippingConnectorDhlGkv x_Connector, ShippingConnectorSetting x_Setting)
        {
            // The sender part has to exist before its product data are tested, or the next lines
            // would dereference null.
            if (x_Setting.DhlGkvSettings == null)
                x_Setting.DhlGkvSettings = new ShippingConnectorDhlGkv.DhlGkvSender();
            // Each product data is checked on its own, so a setting with only some of them keeps
            // those and gets new ones for the rest.
            if (x_Setting.DhlGkvSettings.ProductDataNational == null)
                x_Setting.DhlGkvSettings.ProductDataNational = new ShippingConnectorDhlGkv.DhlGkvProductData();
            if (x_Setting.DhlGkvSettings.ProductDataEurope == null)
                x_Setting.DhlGkvSettings.ProductDataEurope = new ShippingConnectorDhlGkv.DhlGkvProductData();
            if (x_Setting.DhlGkvSettings.ProductDataWorldWide == null)
                x_Setting.DhlGkvSettings.ProductDataWorldWide = new ShippingConnectorDhlGkv.DhlGkvProductData();
            // The same instance is returned after being changed in place, so the argument and the
            // result are one object.
            return x_Setting;
        }

        /// <summary>
        /// The dialog's checks on texts: null and "" count as empty.
        /// </summary>
        internal static bool IsNullOrEmpty(this string x_Text)
        {
            return string.IsNullOrEmpty(x_Text);
        }

        /// <summary>
        /// Shows the text (the validation's collected conflicts) in a message box.
        /// </summary>
        internal static void ShowAsMessageBox(this string x_Text)
        {
            // No owner or caption is passed, so the box shows with an empty caption.
            MessageBox.Show(x_Text);
        }
    }

    public partial class FShippingConnectorSettingsDhlGkv
    {
        /// <summary>
        /// The dialog's copy of the setting it shows (FShippingConnectorSettingsBase.ShowDialog hands it to Init).
        /// </summary>
        private ShippingConnectorSetting _Setting;
        /// <summary>
        /// It is created hidden in InitializeComponent, below the services tab's weight box.
        /// </summary>
        private UltraLabel lblErr;

        /// <summary>
        /// Init detaches and reattaches this handler around loading the stored notification flag; this source
        /// names it there and gives it no body, so a click changes nothing but the check box.
        /// </summary>
        private void chkNotification_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK writes what the dialog shows back into the setting's DHL part (the fields DoDatabinding fills; a product
        /// or choice box with nothing chosen keeps the stored value), then the base closes with OK.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // l_Dhl refers to the setting's own part, so every assignment below changes _Setting
            // directly. A null DhlGkvSettings would throw here.
            ShippingConnectorDhlGkv.DhlGkvSender l_Dhl = _Setting.DhlGkvSettings;
            l_Dhl.ContactPerson = txtSenderContactPerson.Text;
            l_Dhl.Firstname = txtSenderFirstname.Text;
            l_Dhl.Lastname = txtSenderLastname.Text;
            l_Dhl.Company = txtSenderCompany.Text;
            l_Dhl.Street = txtSenderStreet.Text;
            l_Dhl.StreetNr = txtSenderStreetNr.Text;
            l_Dhl.Zip = txtSenderZip.Text;
            l_Dhl.City = txtSenderCity.Text;
            // The country is taken from the combo's Text, not its Value, so whatever the box
            // displays or holds as typed text is stored.
            l_Dhl.CountryCode = cboSenderCountry.Text;
            l_Dhl.Phone = txtSenderPhone.Text;
            l_Dhl.Email = txtSenderEmail.Text;

            l_Dhl.Username = txtUsername.Text;
            l_Dhl.Password = txtPassword.Text;
            l_Dhl.MasterReferenceNumber = txtMasterReferenceNumber.Text;
            l_Dhl.BankAccountOwner = txtBankAccountOwner.Text;
            l_Dhl.BankName = txtBankname.Text;
            l_Dhl.IBAN = txtBankIBAN.Text;
            // A combo with nothing chosen has a null Value, and the ?? then keeps the stored Type.
            // For example, a stored national type "A" with no selection stays "A", while a
            // selected item stores its ToString.
            l_Dhl.ProductDataNational.Type = cboNationalProductType.Value?.ToString() ?? l_Dhl.ProductDataNational.Type;
            l_Dhl.ProductDataEurope.Type = cboEuropeProductType.Value?.ToString() ?? l_Dhl.ProductDataEurope.Type;
            l_Dhl.ProductDataWorldWide.Type = cboWorldwideProductType.Value?.ToString() ?? l_Dhl.ProductDataWorldWide.Type;
            // Account numbers are written unconditionally, so an empty box clears the stored
            // number.
            l_Dhl.ProductDataNational.AccountNr = txtNationalAccountNr.Text;
            l_Dhl.ProductDataEurope.AccountNr = txtEuropeAccountNr.Text;
            l_Dhl.ProductDataWorldWide.AccountNr = txtWorldWideAccountNr.Text;
            l_Dhl.ReturnLabelAccountNr = txtReturnLabelAccountNr.Text;
            l_Dhl.SkipCreateShippingLabelsAndOnlyCreateReturnLabels = chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels.Checked;

            l_Dhl.NoNeighbourDelivery = chkNoNeigbourDelivery.Checked;
            l_Dhl.Personally = chkPersonally.Checked;
            l_Dhl.Notification = chkNotification.Checked;
            l_Dhl.UseClosestDropPointForIntl = chkClosestDropPoint.Checked;
            l_Dhl.CODAdditionalCharge = neCODAdditionalCharge.Value;
            l_Dhl.UseEconomyForIntl = chkEconomy.Checked;
            l_Dhl.UsePremiumForIntl = chkPremium.Checked;

            l_Dhl.UsePremiumOnlyInCountryCodes = txtUsePremiumOnlyInCountryCodes.Text;
            l_Dhl.IdentCheck = chkIdentCheck.Checked;
            // The value is written only when the combo's Value is a DhlGkvVisualCheckOfAgeType;
            // null or any other type keeps the stored one.
            if (cboVisualCheckOfAge.Value is ShippingConnectorDhlGkv.DhlGkvVisualCheckOfAgeType l_VisualCheckOfAge)
                l_Dhl.VisualCheckOfAge = l_VisualCheckOfAge;
            l_Dhl.ParcelOutletRouting = chkParcelOutletRouting.Checked;
            l_Dhl.RequestReturnLabel = chkRequestReturnLabel.Checked;
            l_Dhl.RequestIntlReturnLabel = chkRequestIntlReturnLabel.Checked;
            l_Dhl.UseSpecificSenderAddress = chkUseSpecificSenderAddress.Checked;
            l_Dhl.DefaultPackageWeight = neDefaultPackageWeight.Value;
            l_Dhl.MinWeight = neMinWeight.Value;
            l_Dhl.PostalDeliveryDutyPaid = chkPostalDeliveryDutyPaid.Checked;
            // The same rule as for the product types applies: no selection keeps the stored export
            // type.
            l_Dhl.ExportTypeOfGoods = cboTypeOfGoods.Value?.ToString() ?? l_Dhl.ExportTypeOfGoods;
            l_Dhl.SignedForByRecipient = chkSignedForByRecipient.Checked;
            l_Dhl.ExportTypeOfGoods_OtherDescr = txtTypeOfGoods_OtherDescr.Text;
            l_Dhl.ForceExportDeclaration = chkAusfuhranmeldung.Checked;
            l_Dhl.Endorsement = cboEndorsement.Value?.ToString() ?? l_Dhl.Endorsement;

            // This call comes last, so the setting already holds every value from the dialog when
            // the base handles OK.
            base.btnOK_Click(sender, e);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The controls the class uses (no texts): sender, login and bank data on the first tab; products, services,
        /// returns, weights and the common settings on the second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageSettings = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkDhlIntrashipCreateExportDocs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderStreetNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBankAccountOwner = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBankname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSenderCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtSenderZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSenderPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBankIBAN = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderContactPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderStreet = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderLastname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSenderFirstname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkSeparatCommodityCodeSheet = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboInsurance = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboShipAsBulkFreight = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkPrintOnlyIfCodeable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlSettings = new Infragistics.Win.Misc.UltraPanel();
            this.neDefaultPackageWeight = new ElviZa.Controls.Misc.NumericEditor();
            this.neIncreaseWeight = new ElviZa.Controls.Misc.NumericEditor();
            this.neMinWeight = new Controls.Misc.NumericEditor();
            this.neCODAdditionalCharge = new ElviZa.Controls.Misc.NumericEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtReturnLabelAccountNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReturnLabelAccountNr = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboWorldwideProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtWorldWideAccountNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cboEuropeProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtEuropeAccountNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cboNationalProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtNationalAccountNr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkNoNeigbourDelivery = new UltraCheckEditor();
            this.grpAdditionalServices = new UltraGroupBox();
            this.chkPersonally = new UltraCheckEditor();
            this.cboVisualCheckOfAge = new UltraComboEditor();
            this.ultraLabel7 = new UltraLabel();
            this.chkPremium = new UltraCheckEditor();
            this.chkUseSpecificSenderAddress = new Controls.Misc.DynamicCheckedGroupBox();
            this.ultraLabel9 = new UltraLabel();
            this.txtUsePremiumOnlyInCountryCodes = new UltraTextEditor();
            this.grpBank = new UltraGroupBox();
            this.shippingConnectorCommonSettingsEditor1 = new Controls.Editors.ShippingConnectorCommonSettingsEditor();
            this.chkIdentCheck = new UltraCheckEditor();
            this.chkNotification = new UltraCheckEditor();
            this.chkParcelOutletRouting = new UltraCheckEditor();
            this.ultraGroupBox3 = new UltraGroupBox();
            this.lnkReturnReceiverIdsByShippingCountry = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkRequestReturnLabel = new UltraCheckEditor();
            this.ultraLabel10 = new UltraLabel();
            this.chkRequestIntlReturnLabel = new UltraCheckEditor();
            this.cboTermsOfTradeWorldwide = new UltraComboEditor();
            this.cboTermsOfTradeEurope = new UltraComboEditor();
            this.ultraLabel11 = new UltraLabel();
            this.grpInternational = new UltraGroupBox();
            this.chkPostalDeliveryDutyPaid = new UltraCheckEditor();
            this.chkClosestDropPoint = new UltraCheckEditor();
            this.chkEconomy = new UltraCheckEditor();
            this.chkSignedForByRecipient = new UltraCheckEditor();
            this.txtMasterReferenceNumber = new UltraTextEditor();
            this.lblMasterReferenceNr = new UltraLabel();
            this.chkAusfuhranmeldung = new UltraCheckEditor();
            this.cboEndorsement = new UltraComboEditor();
            this.lblEndorsement = new UltraLabel();
            this.chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels = new UltraCheckEditor();
            this.lnkShipperCustomsRefNumbers = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.cboTypeOfGoods = new UltraComboEditor();
            this.lblTypeOfGoods_OtherDescr = new UltraLabel();
            this.txtTypeOfGoods_OtherDescr = new UltraTextEditor();
            this.lblTypeOfGoods = new UltraLabel();
            this.lblErr = new UltraLabel();
            this.SuspendLayout();
            // Settings tab: sender address, login and bank data
            AddRows(this.ultraGroupBox4, 20, this.ultraLabel35, this.txtSenderContactPerson, this.ultraLabel39, this.txtSenderFirstname, this.ultraLabel38, this.txtSenderLastname,
                this.ultraLabel37, this.txtSenderCompany, this.ultraLabel36, this.txtSenderStreet, this.ultraLabel49, this.txtSenderStreetNr, this.ultraLabel53, this.txtSenderZip,
                this.ultraLabel34, this.txtSenderCity, this.ultraLabel54, this.cboSenderCountry, this.ultraLabel28, this.txtSenderPhone, this.ultraLabel32, this.txtSenderEmail,
                this.ultraLabel56, this.chkDhlIntrashipCreateExportDocs);
            this.ultraGroupBox4.SetBounds(8, 8, 400, 340);
            AddRows(this.ultraGroupBox2, 20, this.ultraLabel43, this.txtUsername, this.ultraLabel42, this.txtPassword, this.lblMasterReferenceNr, this.txtMasterReferenceNumber,
                this.lblReturnLabelAccountNr, this.txtReturnLabelAccountNr, null, this.chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels);
            this.txtPassword.PasswordChar = '*';
            this.ultraGroupBox2.SetBounds(416, 8, 400, 160);
            AddRows(this.grpBank, 20, this.ultraLabel45, this.txtBankAccountOwner, this.ultraLabel47, this.txtBankname, this.ultraLabel29, this.txtBankIBAN);
            this.grpBank.SetBounds(416, 176, 400, 105);
            this.panel1.AutoScroll = true;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Controls.AddRange(new Control[] { this.ultraGroupBox4, this.ultraGroupBox2, this.grpBank });
            this.tabPageSettings.Controls.Add(this.panel1);
            // Services tab: products with their account numbers, additional and international services, returns, weights, common settings
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.AddRange(new Control[] { this.ultraLabel6, this.ultraLabel1, this.ultraLabel11, this.ultraLabel33,
                this.ultraLabel5, this.cboNationalProductType, this.txtNationalAccountNr, new Label(),
                this.ultraLabel8, this.cboEuropeProductType, this.txtEuropeAccountNr, this.cboTermsOfTradeEurope,
                this.ultraLabel4, this.cboWorldwideProductType, this.txtWorldWideAccountNr, this.cboTermsOfTradeWorldwide });
            this.ultraGroupBox5.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox5.SetBounds(8, 8, 640, 130);
            AddRows(this.grpInternational, 20, null, this.chkPostalDeliveryDutyPaid, null, this.chkPremium, null, this.chkEconomy, null, this.chkClosestDropPoint,
                null, this.chkSignedForByRecipient, this.ultraLabel9, this.txtUsePremiumOnlyInCountryCodes, this.lblTypeOfGoods, this.cboTypeOfGoods,
                this.lblTypeOfGoods_OtherDescr, this.txtTypeOfGoods_OtherDescr, null, this.chkAusfuhranmeldung, this.lblEndorsement, this.cboEndorsement);
            this.grpInternational.SetBounds(8, 200, 400, 290);
            AddRows(this.grpAdditionalServices, 20, null, this.chkNoNeigbourDelivery, null, this.chkPersonally, null, this.chkNotification, null, this.chkIdentCheck,
                this.ultraLabel7, this.cboVisualCheckOfAge, null, this.chkParcelOutletRouting, this.ultraLabel3, this.neCODAdditionalCharge);
            this.grpAdditionalServices.Controls.Add(this.grpInternational);
            this.grpAdditionalServices.SetBounds(8, 146, 420, 500);
            AddRows(this.ultraGroupBox3, 20, null, this.chkRequestReturnLabel, null, this.chkRequestIntlReturnLabel, null, this.lnkReturnReceiverIdsByShippingCountry,
                null, this.lnkShipperCustomsRefNumbers, this.ultraLabel2, this.cboInsurance, this.ultraLabel10, this.cboShipAsBulkFreight,
                null, this.chkSeparatCommodityCodeSheet, null, this.chkPrintOnlyIfCodeable);
            this.ultraGroupBox3.SetBounds(436, 146, 400, 240);
            this.neDefaultPackageWeight.DecimalPlaces = 3;
            this.neDefaultPackageWeight.Maximum = 100000;
            this.neMinWeight.DecimalPlaces = 3;
            this.neMinWeight.Maximum = 100000;
            this.neIncreaseWeight.DecimalPlaces = 3;
            this.neIncreaseWeight.Maximum = 100000;
            this.neCODAdditionalCharge.DecimalPlaces = 2;
            this.neCODAdditionalCharge.Maximum = 100000;
            this.chkUseSpecificSenderAddress.SetBounds(436, 394, 400, 110);
            AddRows(this.chkUseSpecificSenderAddress, 20, null, this.neDefaultPackageWeight, null, this.neMinWeight, null, this.neIncreaseWeight);
            this.lblErr.Visible = false;
            this.lblErr.SetBounds(436, 512, 400, 20);
            this.shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(8, 654);
            this.pnlSettings.AutoScroll = true;
            this.pnlSettings.Dock = DockStyle.Fill;
            this.pnlSettings.ClientArea.Controls.AddRange(new Control[] { this.ultraGroupBox5, this.grpAdditionalServices, this.ultraGroupBox3, this.chkUseSpecificSenderAddress, this.lblErr, this.shippingConnectorCommonSettingsEditor1 });
            this.ultraTabPageControl2.Controls.Add(this.pnlSettings);
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab() { TabPage = this.tabPageSettings };
            Infragistics.Win.UltraWinTabControl.UltraTab l_Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab() { TabPage = this.ultraTabPageControl2 };
            this.ultraTabControl1.Controls.AddRange(new Control[] { this.tabPageSettings, this.ultraTabPageControl2 });
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { l_Tab1, l_Tab2 });
            this.ultraTabControl1.SelectedTab = l_Tab1;
            // The handlers of the code above
            this.cboNationalProductType.Validating += new CancelEventHandler(this.CboNationalProductType_Validating);
            this.cboNationalProductType.ValueChanged += new EventHandler(this.CboNationalProductType_ValueChanged);
            this.chkPremium.CheckStateChanged += new EventHandler(this.ChkPremium_AfterCheckStateChanged);
            this.chkEconomy.CheckStateChanged += new EventHandler(this.ChkEconomy_AfterCheckStateChanged);
            this.chkClosestDropPoint.CheckStateChanged += new EventHandler(this.ChkClosestDropPoint_AfterCheckStateChanged);
            this.chkNotification.CheckedChanged += new EventHandler(this.chkNotification_CheckedChanged);
            this.cboTypeOfGoods.ValueChanged += new EventHandler(this.CboTypeOfGoods_ValueChanged);
            this.chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels.CheckStateChanged += new EventHandler(this.ChkSkipCreateShippingLabelsAndCreateOnlyReturnLabels_CheckStateChanged);
            this.lnkReturnReceiverIdsByShippingCountry.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkReturnReceiverIdsByShippingCountry_LinkClicked);
            this.lnkShipperCustomsRefNumbers.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkShipperCustomsRefNumbers_LinkClicked);
            this.ultraGroupBox3.Click += new EventHandler(this.ultraGroupBox3_Click);
            this.ClientSize = new System.Drawing.Size(880, 700);
            this.Name = "FShippingConnectorSettingsDhlGkv";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
