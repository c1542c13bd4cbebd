/*
 * Edits the DHL GKV shipping connector settings in a modal dialog. Init runs the connector's
 * QSh_CheckSettings on the passed setting and keeps the result. It then copies DhlGkvSettings into
 * the controls, gives the setting to the common settings editor, and only then flags binding as
 * complete. Several handlers keep the form consistent while the user edits it. The premium,
 * economy and closest-drop-point boxes exclude each other, and the type-of-goods description is
 * only editable for "OTHER". The international group is disabled while only return labels are to
 * be made, and the national product combo refuses to lose focus while identity or age checks are
 * set without personal delivery. A nested grid dialog edits the setting's string-to-string
 * mappings in one of two captioned modes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.BLL.Misc;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.Controls.Misc;
using ElviZa.Forms.NonMDI.Misc;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using CommonControls;
using DlgResult = CommonControls.Dialogs.DlgResult;



namespace ElviZa.Forms.NonMDI.Connectors
{
    public partial class FShippingConnectorSettingsDhlGkv : FShippingConnectorSettingsBase
    {
        /// <summary>
        /// Set to true only at the very end of Init, after the controls are filled and the common
        /// editor has been initialised.
        /// </summary>
        private bool _DataBindingComplete;
        private bool _OrgSettingsContainsKleinpaket;

        #region Form Code
        public FShippingConnectorSettingsDhlGkv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order is check, bind, then common editor. The controls and the common editor must both
        /// see the checked setting, not the raw one.
        /// </summary>
        protected override void Init(ShippingConnectorSetting x_Setting)
        {

            // datasource wird in DoDatabinding verwendet
            _Setting = x_Setting;

            // we need the union of the setting with the connector's new settings
            // therefore we first ensure the settings with the connectors CheckSettings method
            try
            {
                // On success, the object returned by the connector's check replaces _Setting.
                // Binding and the common editor then both read it.
                _Setting = new ShippingConnectorDhlGkv(_Setting).QSh_CheckSettings(_Setting);
            }
            catch (Exception exc)
            {
                // If the check throws, _Setting still holds x_Setting because the assignment never
                // completed. The dialog is marked cancelled, but the method carries on, so binding
                // runs on the unchecked setting.
                FMsgBox.ShowError(exc.Message, this);
                this.DialogResult = DialogResult.Cancel;
            }

            // when the connector settings are ok, we can do the databinding.
            DoDatabinding();

            // and now we read the overriding settings
            Controls.Editors.ShippingConnectorCommonSettingsEditor readSets = shippingConnectorCommonSettingsEditor1;
            // The common editor receives the same setting object after the controls were filled.
            readSets.Init(_Setting);

            _DataBindingComplete = true;
        }



        private void DoDatabinding()
        {
            #region Einstellungen Tab
            // One-way copy from DhlGkvSettings into the controls, grouped by tab in the regions
            // below.
            txtSenderContactPerson.Text = _Setting.DhlGkvSettings.ContactPerson;
            txtSenderFirstname.Text = _Setting.DhlGkvSettings.Firstname;
            txtSenderLastname.Text = _Setting.DhlGkvSettings.Lastname;
            txtSenderCompany.Text = _Setting.DhlGkvSettings.Company;
            txtSenderStreet.Text = _Setting.DhlGkvSettings.Street;
            txtSenderStreetNr.Text = _Setting.DhlGkvSettings.StreetNr;
            txtSenderZip.Text = _Setting.DhlGkvSettings.Zip;
            txtSenderCity.Text = _Setting.DhlGkvSettings.City;
            // The sender country is assigned to the combo's Text, whereas the other combos on this
            // form are set through Value.
            cboSenderCountry.Text = _Setting.DhlGkvSettings.CountryCode;

            txtSenderPhone.Text = _Setting.DhlGkvSettings.Phone;
            txtSenderEmail.Text = _Setting.DhlGkvSettings.Email;
            #endregion

            #region Datenübertragung, Mandant, etc. Tab
            txtUsername.Text = _Setting.DhlGkvSettings.Username;
            txtPassword.Text = _Setting.DhlGkvSettings.Password;
            txtMasterReferenceNumber.Text = _Setting.DhlGkvSettings.MasterReferenceNumber; // kundennummer

            txtBankAccountOwner.Text = _Setting.DhlGkvSettings.BankAccountOwner;
            txtBankname.Text = _Setting.DhlGkvSettings.BankName;
            txtBankIBAN.Text = _Setting.DhlGkvSettings.IBAN;

            // Each region's product type selects the combo's value. The matching account numbers
            // are bound separately further down.
            cboNationalProductType.Value = _Setting.DhlGkvSettings.ProductDataNational.Type;
            cboEuropeProductType.Value = _Setting.DhlGkvSettings.ProductDataEurope.Type;
            cboWorldwideProductType.Value = _Setting.DhlGkvSettings.ProductDataWorldWide.Type;

            chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels.Checked = _Setting.DhlGkvSettings.SkipCreateShippingLabelsAndOnlyCreateReturnLabels;


            // Each product combo's Tag holds a reference to that region's whole product data
            // object, alongside the selected type.
            cboNationalProductType.Tag = _Setting.DhlGkvSettings.ProductDataNational;
            cboEuropeProductType.Tag = _Setting.DhlGkvSettings.ProductDataEurope;
            cboWorldwideProductType.Tag = _Setting.DhlGkvSettings.ProductDataWorldWide;


            txtNationalAccountNr.Text = _Setting.DhlGkvSettings.ProductDataNational.AccountNr;
            txtEuropeAccountNr.Text = _Setting.DhlGkvSettings.ProductDataEurope.AccountNr;
            txtWorldWideAccountNr.Text = _Setting.DhlGkvSettings.ProductDataWorldWide.AccountNr;

            txtReturnLabelAccountNr.Text = _Setting.DhlGkvSettings.ReturnLabelAccountNr;
            #endregion

            #region Zusatzleistungen
            chkNoNeigbourDelivery.Checked = _Setting.DhlGkvSettings.NoNeighbourDelivery;

            // Personal delivery is what CboNationalProductType_Validating requires whenever
            // identity or visual age checks are set.
            chkPersonally.Checked = _Setting.DhlGkvSettings.Personally;

            // The handler is detached so that loading the stored value does not run
            // chkNotification_CheckedChanged. Removing a new delegate instance works because
            // delegates compare by target and method, and -= on a handler that is not attached
            // does nothing.
            chkNotification.CheckedChanged -= new EventHandler(chkNotification_CheckedChanged);
            chkNotification.Checked = _Setting.DhlGkvSettings.Notification;
            chkNotification.CheckedChanged += new EventHandler(chkNotification_CheckedChanged);

            // If the AfterCheckStateChanged handlers are attached, checking one of these three
            // boxes clears the other two. The UpdateIntlOptions call further down re-applies all
            // three stored flags together.
            chkClosestDropPoint.Checked = _Setting.DhlGkvSettings.UseClosestDropPointForIntl;

            neCODAdditionalCharge.Value = _Setting.DhlGkvSettings.CODAdditionalCharge;

            chkEconomy.Checked = _Setting.DhlGkvSettings.UseEconomyForIntl;
            chkPremium.Checked = _Setting.DhlGkvSettings.UsePremiumForIntl;
            #endregion

            #region Weitere Einstellungen
            txtUsePremiumOnlyInCountryCodes.Text = _Setting.DhlGkvSettings.UsePremiumOnlyInCountryCodes;
            // Validation reads this box: with personal delivery off, a checked identity check
            // blocks leaving the national product combo.
            chkIdentCheck.Checked = _Setting.DhlGkvSettings.IdentCheck;
            // Validation reads this combo's Text rather than its Value. Any non-empty text
            // requires personal delivery.
            cboVisualCheckOfAge.Value = _Setting.DhlGkvSettings.VisualCheckOfAge;
            chkParcelOutletRouting.Checked = _Setting.DhlGkvSettings.ParcelOutletRouting;
            chkRequestReturnLabel.Checked = _Setting.DhlGkvSettings.RequestReturnLabel;
            chkRequestIntlReturnLabel.Checked = _Setting.DhlGkvSettings.RequestIntlReturnLabel;

            chkUseSpecificSenderAddress.Checked = _Setting.DhlGkvSettings.UseSpecificSenderAddress;

            neDefaultPackageWeight.Value = _Setting.DhlGkvSettings.DefaultPackageWeight;
            neMinWeight.Value = _Setting.DhlGkvSettings.MinWeight;

            // Must be set before UpdateIntlOptions runs below, because that call enables or
            // disables the tagged international boxes from this value.
            chkPostalDeliveryDutyPaid.Checked = _Setting.DhlGkvSettings.PostalDeliveryDutyPaid;
            cboTypeOfGoods.Value = _Setting.DhlGkvSettings.ExportTypeOfGoods;

            // The ValueChanged handler was still attached when cboTypeOfGoods.Value was set just
            // above, so the "OTHER" enabling already reflects the stored value. Detaching only
            // covers the UpdateIntlOptions call.
            cboTypeOfGoods.ValueChanged -= new EventHandler(CboTypeOfGoods_ValueChanged);

            UpdateIntlOptions(_Setting.DhlGkvSettings.UsePremiumForIntl,
                              _Setting.DhlGkvSettings.UseEconomyForIntl,
                              _Setting.DhlGkvSettings.UseClosestDropPointForIntl);

            // After this line the handler is attached whether or not the -= above found it. If it
            // was attached before, the pair leaves exactly one subscription.
            cboTypeOfGoods.ValueChanged += new EventHandler(CboTypeOfGoods_ValueChanged);

            chkSignedForByRecipient.Checked = _Setting.DhlGkvSettings.SignedForByRecipient;

            txtTypeOfGoods_OtherDescr.Text = _Setting.DhlGkvSettings.ExportTypeOfGoods_OtherDescr;

            chkAusfuhranmeldung.Checked = _Setting.DhlGkvSettings.ForceExportDeclaration;
            cboEndorsement.Value = _Setting.DhlGkvSettings.Endorsement;

            #endregion
        }

        /// <summary>
        /// Example: personal delivery off, identity check on, age-check text empty. One translated
        /// message is appended, so Cancel becomes true and the message box is shown, which keeps
        /// focus on the combo. With personal delivery on, nothing is appended, Cancel stays false
        /// and lblErr is hidden.
        /// </summary>
        private void CboNationalProductType_Validating(object sender, CancelEventArgs e)
        {
            StringBuilder _sb = new StringBuilder();
            if (!chkPersonally.Checked)
            {
                if (chkIdentCheck.Checked) _sb.Append(ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.IdentServiceRequiresOfficial"));
                // Any non-empty Text counts here, including whitespace only.
                if (cboVisualCheckOfAge.Text != "") _sb.Append(ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.VOARequiresOfficial"));

            }

            e.Cancel = (_sb.Length > 0);
            if (e.Cancel) _sb.ToString().ShowAsMessageBox();
            else lblErr.Visible = false;
        }

        private void CboNationalProductType_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the three international boxes to the given flags, then enables or disables check
        /// editors by a marker in their Text. A check editor in grpAdditionalServices whose Text
        /// contains "$$PI$$", "$$EI$$" or "$$CDP$$" gets Enabled set to the current
        /// chkPostalDeliveryDutyPaid state. Other controls and non-check editors are left alone.
        /// </summary>
        private void UpdateIntlOptions(bool x_Premium, bool x_Economy, bool x_CDP)
        {
            chkPremium.Checked = x_Premium;
            chkEconomy.Checked = x_Economy;
            chkClosestDropPoint.Checked = x_CDP;


            // One pass over the group's controls is made for each of the three markers. A check
            // editor carrying two markers is set twice to the same value.
            foreach (string _s in new string[] { "PI", "EI", "CDP" })
            {
                foreach (Control _chk in grpAdditionalServices.EnumerateAllControls())
                {
                    if (_chk is UltraCheckEditor)
                    {
                        if (_chk.Text.IndexOf("$$" + _s + "$$") > -1)
                        {
                            _chk.Enabled = chkPostalDeliveryDutyPaid.Checked;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Checking premium clears economy and closest drop point. Unchecking a box calls nothing,
        /// so all three can end up off. Assigning Checked inside UpdateIntlOptions may re-enter
        /// these handlers if they are attached.
        /// </summary>
        private void ChkPremium_AfterCheckStateChanged(object sender, EventArgs e)
        {
            if (chkPremium.Checked) UpdateIntlOptions(true, false, false);
        }

        /// <summary>
        /// Checking economy leaves it as the only one of the three boxes set.
        /// </summary>
        private void ChkEconomy_AfterCheckStateChanged(object sender, EventArgs e)
        {
            if (chkEconomy.Checked) UpdateIntlOptions(false, true, false);
        }

        /// <summary>
        /// Checking closest drop point leaves it as the only one of the three boxes set.
        /// </summary>
        private void ChkClosestDropPoint_AfterCheckStateChanged(object sender, EventArgs e)
        {
            if (chkClosestDropPoint.Checked) UpdateIntlOptions(false, false, true);
        }



        /// <summary>
        /// The label and description box are enabled only when Value is the string "OTHER". A null
        /// value disables them, and a non-string value makes the cast throw InvalidCastException.
        /// </summary>
        private void CboTypeOfGoods_ValueChanged(object sender, EventArgs e)
        {
            lblTypeOfGoods_OtherDescr.Enabled = ((string)cboTypeOfGoods.Value == "OTHER");
            txtTypeOfGoods_OtherDescr.Enabled = ((string)cboTypeOfGoods.Value == "OTHER");
        }

        /// <summary>
        /// While only return labels are to be created, the whole international group is disabled.
        /// Unchecking re-enables it.
        /// </summary>
        private void ChkSkipCreateShippingLabelsAndCreateOnlyReturnLabels_CheckStateChanged(object sender, EventArgs e)
        {
            grpInternational.Enabled = !chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels.Checked;
        }

        /// <summary>
        /// Opens the mapping editor modally, centred on this form, on the setting's dictionary of
        /// return receiver ids keyed by sender country code.
        /// </summary>
        private void lnkReturnReceiverIdsByShippingCountry_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            ReturnReceiverIdEditor.ShowFormDialog(this, _Setting.DhlGkvSettings.IntlRetoureIdbySenderCountryCode);
        }

        /// <summary>
        /// Same editor in customs-reference mode, opened on the shipper customs reference numbers
        /// dictionary.
        /// </summary>
        private void lnkShipperCustomsRefNumbers_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            ReturnReceiverIdEditor.ShowFormDialogForCustomsRefNumbers(this, _Setting.DhlGkvSettings.ShipperCustomsRefNumbersByCountryCode);
        }

        /// <summary>
        /// Grid dialog over string-to-string mappings. The data source is a list of rows built from
        /// the dictionary, and Result turns the edited rows back into a new dictionary.
        /// </summary>
        private class ReturnReceiverIdEditor : FKeyValueMappingsEditor
        {
            /// <summary>
            /// Rows shown in the grid. This is null when the source dictionary was null or empty.
            /// </summary>
            private List<KeyValueRow> _DataSource;
            /// <summary>
            /// Switches the dialog title and both column captions to the customs-reference texts.
            /// </summary>
            private bool _ModeForCustomsRefNumbers;

            public static void ShowFormDialog(Form x_Owner, IDictionary<string, string> x_ReceiverIdsBySenderCountryCode)
            {
                ReturnReceiverIdEditor _Form = new ReturnReceiverIdEditor();
                _Form.InitDataSource(x_ReceiverIdsBySenderCountryCode);
                _Form.StartPosition = FormStartPosition.CenterParent;
                _Form.ShowDialog(x_Owner);
            }

            public static void ShowFormDialogForCustomsRefNumbers(Form x_Owner, IDictionary<string, string> x_ReceiverIdsBySenderCountryCode)
            {
                ReturnReceiverIdEditor _Form = new ReturnReceiverIdEditor();
                _Form.InitForCustomsRefNumbers();
                // Setting the mode before InitDataSource matters, because binding the grid raises
                // InitializeLayout, which reads the flag to choose the captions.
                _Form.InitDataSource(x_ReceiverIdsBySenderCountryCode);
                _Form.StartPosition = FormStartPosition.CenterParent;
                _Form.ShowDialog(x_Owner);
            }

            /// <summary>
            /// The base constructor runs first, so ug and btnOK from FKeyValueMappingsEditor
            /// already exist to be wired. The layout handler is attached here, before any data
            /// source is set.
            /// </summary>
            public ReturnReceiverIdEditor()
            {
                ug.InitializeLayout += new InitializeLayoutEventHandler(ug_InitializeLayout);
                // Pressing OK sets DialogResult, which ends the modal ShowDialog with OK.
                btnOK.Click += (sender,e) => { this.DialogResult = DialogResult.OK;};
            }

            public void InitForCustomsRefNumbers()
            {
                _ModeForCustomsRefNumbers = true;
                this.Text = ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.ReturnReceiverIdEditor.TitleForCustomsRefNumbers");
            }


            public void InitDataSource(IDictionary<string, string> x_ReceiverIdsBySenderCountryCode)
            {
                _DataSource = CreateDataSource(x_ReceiverIdsBySenderCountryCode);
                ug.DataSource = _DataSource;
            }

            /// <summary>
            /// Builds one row per pair, in the dictionary's enumeration order. For example, {K1:
            /// V1, K2: V2} gives the rows (K1, V1) and (K2, V2). A null or empty dictionary gives
            /// null rather than an empty list.
            /// </summary>
            private List<KeyValueRow> CreateDataSource(IDictionary<string, string> x_ReceiverIdsBySenderCountryCode)
            {
                if (x_ReceiverIdsBySenderCountryCode == null) return null;
                if (x_ReceiverIdsBySenderCountryCode.Count == 0) return null;
                return x_ReceiverIdsBySenderCountryCode.Select(kv => new KeyValueRow(kv.Key, kv.Value)).ToList();
            }


            /// <summary>
            /// Takes the first two columns of band 0 as key and value and captions them from
            /// translated texts, choosing the customs texts when the mode flag is set.
            /// </summary>
            private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
            {
                UltraGridLayout _Layout = ug.DisplayLayout;
                UltraGridBand _Band = _Layout.Bands[0];
                UltraGridColumn _colKey = _Band.Columns[0];
                UltraGridColumn _colVal = _Band.Columns[1];

                string _s = ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.ReturnReceiverIdEditor.KeyHeader");
                if (_ModeForCustomsRefNumbers)
                {
                    _s = ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.ReturnReceiverIdEditor.KeyHeaderForCustomsRefNumbers");
                }
                _colKey.Header.Caption = _s;

                _s = ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.ReturnReceiverIdEditor.ValueHeader");
                if (_ModeForCustomsRefNumbers)
                {
                    _s = ElviZa.Base.Localization.Translate("FShippigConnectorSettingsDHLGKV.ReturnReceiverIdEditor.ValueHeaderForCustomsRefNumbers");
                }
                _colVal.Header.Caption = _s;
            }

            public Dictionary<string,string> Result
            {
                get
                {
                    // Rows that fail the IsNullOrEmpty test on either key or value are dropped.
                    // For example, (K1, V1), (K2, "") and ("", V3) give {K1: V1}. Two kept rows
                    // with the same key make ToDictionary throw ArgumentException.
                    return (from _row in _DataSource where !_row.Key.IsNullOrEmpty() && !_row.Value.IsNullOrEmpty() select _row)
                                .ToDictionary(kv => kv.Key, kv => kv.Value);
                }
            }


            /// <summary>
            /// Row type bound to the grid. Its two public read-write properties are what the grid
            /// shows as the key and value columns.
            /// </summary>
            private class KeyValueRow
            {
                public KeyValueRow()
                {

                }

                public KeyValueRow(string x_Key, string x_Value)
                {
                    Key = x_Key;
                    Value = x_Value;
                }

                public string Key { get; set; }
                public string Value { get; set; }
            }
        }

 
        private void ultraGroupBox3_Click(object sender, EventArgs e)
        {

        }
        #endregion Code

        #region Designer Code
        #region Dispose-Methode
        /// <summary>
        /// Frees the designer container only on an explicit Dispose with a container present, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSettings;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDhlIntrashipCreateExportDocs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderStreetNr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBankAccountOwner;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBankname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSenderCountry;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderZip;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderPhone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBankIBAN;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderCity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderContactPerson;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderStreet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderLastname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSenderFirstname;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSeparatCommodityCodeSheet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboInsurance;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipAsBulkFreight;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintOnlyIfCodeable;
        private Infragistics.Win.Misc.UltraPanel pnlSettings;
        private ElviZa.Controls.Misc.NumericEditor neDefaultPackageWeight;
        private ElviZa.Controls.Misc.NumericEditor neIncreaseWeight;
        private NumericEditor neMinWeight;
        private ElviZa.Controls.Misc.NumericEditor neCODAdditionalCharge;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReturnLabelAccountNr;
        private Infragistics.Win.Misc.UltraLabel lblReturnLabelAccountNr;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboWorldwideProductType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtWorldWideAccountNr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEuropeProductType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEuropeAccountNr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboNationalProductType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNationalAccountNr;
        private UltraCheckEditor chkNoNeigbourDelivery;
        private UltraGroupBox grpAdditionalServices;
        private UltraCheckEditor chkPersonally;
        private UltraComboEditor cboVisualCheckOfAge;
        private UltraLabel ultraLabel7;
        private UltraCheckEditor chkPremium;
        private DynamicCheckedGroupBox chkUseSpecificSenderAddress;
        private UltraLabel ultraLabel9;
        private UltraTextEditor txtUsePremiumOnlyInCountryCodes;
        private UltraGroupBox grpBank;
        private Controls.Editors.ShippingConnectorCommonSettingsEditor shippingConnectorCommonSettingsEditor1;
        private UltraCheckEditor chkIdentCheck;
        private UltraCheckEditor chkNotification;
        private UltraCheckEditor chkParcelOutletRouting;
        private UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkReturnReceiverIdsByShippingCountry;
        private UltraCheckEditor chkRequestReturnLabel;
        private UltraLabel ultraLabel10;
        private UltraCheckEditor chkRequestIntlReturnLabel;
        private UltraComboEditor cboTermsOfTradeWorldwide;
        private UltraComboEditor cboTermsOfTradeEurope;
        private UltraLabel ultraLabel11;
        private UltraGroupBox grpInternational;
        private UltraCheckEditor chkPostalDeliveryDutyPaid;
        private UltraCheckEditor chkClosestDropPoint;
        private UltraCheckEditor chkEconomy;
        private UltraCheckEditor chkSignedForByRecipient;
        private UltraTextEditor txtMasterReferenceNumber;
        private UltraLabel lblMasterReferenceNr;
        private UltraCheckEditor chkAusfuhranmeldung;
        private UltraComboEditor cboEndorsement;
        private UltraLabel lblEndorsement;
        private UltraCheckEditor chkSkipCreateShippingLabelsAndCreateOnlyReturnLabels;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkShipperCustomsRefNumbers;
        private UltraComboEditor cboTypeOfGoods;
        private UltraLabel lblTypeOfGoods_OtherDescr;
        private UltraTextEditor txtTypeOfGoods_OtherDescr;
        private UltraLabel lblTypeOfGoods;

        #endregion
        #endregion
    }
}
