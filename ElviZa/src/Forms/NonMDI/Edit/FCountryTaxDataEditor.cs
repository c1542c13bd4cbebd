/*
 * Edits one CountryTaxData in a modal dialog. ShowFormDialog creates the form, and Init fills the
 * country combo, binds the grid to a list of TaxClassItemRow objects and adds one row for each tax
 * class that has a default VAT. Init also copies the text fields and takes a snapshot of the
 * input. Nothing is written back until OK. Then btnOk_Click copies the texts, the country if it
 * may change, and each row's override into the caller's object. It next compares every property
 * with the snapshot, which only writes debug output. Cancel closes without touching the object.
 */
using ElviZa.Config.Data;
using ElviZa.Controls.Admin;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Forms;
using static ElviZa.Forms.Base.FBaseDialogWithTab;
using RichTextBox = System.Windows.Controls.RichTextBox;

namespace ElviZa.Forms.NonMDI.Edit
{
    /// <summary>
    /// Dialog that edits one country's VAT rate per tax class, the seller VAT number and the
    /// warehouse code mapping. It writes into the CountryTaxData passed in.
    /// </summary>
    public class FCountryTaxDataEditor : Forms.Base.FBaseDialogWithTab
    {
        // ***************************************************************************************************************
        // PUBLIC METHODS
        // ***************************************************************************************************************
        #region 8. PUBLIC METHODS

        /// <summary>
        /// Zeigt den Dialog der VAT-Klassen an.
        /// </summary>
        public static bool ShowFormDialog(Form x_Owner, IEnumerable<TaxClassEntity> x_TaxClasses, CountryTaxData x_CountryTaxData, bool x_CanChangeCountry, List<eBay.Service.Core.Soap.CountryCodeType> x_ExistingCountries = null)
        {
            // The using block disposes the form once ShowDialog has returned, so the result is
            // read before disposal.
            using (FCountryTaxDataEditor f = new FCountryTaxDataEditor())
            {
                // Init has to run before ShowDialog, because it fills the combo and grid that the
                // event handlers and btnOk_Click read.
                f.Init(x_TaxClasses, x_CountryTaxData, x_CanChangeCountry, x_ExistingCountries);
                // Returns true only if the dialog closed with OK.
                return f.ShowDialog(x_Owner) == DialogResult.OK;
            }
        }

        #endregion

        // ***************************************************************************************************************
        // PRIVATE FIELDS
        // ***************************************************************************************************************
        #region 2. PRIVATE FIELDS

        private bool _CanChangeCountry; //Can the country be changed?
        private List<eBay.Service.Core.Soap.CountryCodeType> _ExistingCountries; //Used to filter countries from the main datasource (countries allowed to add)

        
        #endregion
        // ***************************************************************************************************************
        // PRIVATE PROPERTIES
        // ***************************************************************************************************************
        #region 5. PRIVATE PROPERTIES

        private CountryTaxData _CountryTaxData;
        /// <summary>
        /// Serves as the grid's data source. Rows created through the band in Init land here, and
        /// btnOk_Click iterates this list to write the overrides.
        /// </summary>
        private BindingList<TaxClassItemRow> _TaxClassValues;
        /// <summary>
        /// Built only at the end of Init and read only by the property comparison in btnOk_Click.
        /// </summary>
        private CountryTaxData _OriginCountryTaxDataBackup;

        

        #endregion
        // ***************************************************************************************************************
        // CTor
        // ***************************************************************************************************************
        #region CTor

        public FCountryTaxDataEditor()
        {
            // Creates the controls and hooks up the grid layout and row handlers and the OK and
            // Cancel clicks, so Init can only follow construction.
            InitializeComponent();
        }

        #endregion
        // ***************************************************************************************************************
        // Properties: PUBLIC and PRIVATE
        // ***************************************************************************************************************
        #region 6. Properties: PUBLIC and PRIVATE

        #endregion
        // ***************************************************************************************************************
        // Event Handler: PUBLIC and PRIVATE
        // ***************************************************************************************************************
        #region 7. Event-Handler: PUBLIC and PRIVATE

        private void FillCountryCodeComboBox()
        {
            // The DeclaringType filter keeps members declared on the enum type itself and drops
            // inherited members such as ToString, leaving the named country values.
            System.Collections.IEnumerable isp = typeof(eBay.Service.Core.Soap.CountryCodeType).GetMembers().Where(t => t.DeclaringType == typeof(eBay.Service.Core.Soap.CountryCodeType));

            // Countries are listed in the order GetMembers returns the enum's members.
            var listCountriesToAdd = new List<eBay.Service.Core.Soap.CountryCodeType>();

            // A null list offers every country. Otherwise only countries contained in the list are
            // offered.
            if (_ExistingCountries == null)
            {
                foreach (System.Reflection.MemberInfo oldMember in isp)
                {
                    eBay.Service.Core.Soap.CountryCodeType c;
                    // Any member whose name does not parse as a value of the enum is skipped here.
                    if (Enum.TryParse(oldMember.Name, true, out c))
                    {
                        listCountriesToAdd.Add(c);
                    }
                }
            }
            else
            {
                foreach (System.Reflection.MemberInfo oldMember in isp)
                {
                    eBay.Service.Core.Soap.CountryCodeType c;
                    if (Enum.TryParse(oldMember.Name, true, out c))
                    {
                        // With an empty list no country is offered at all, which is different from
                        // the null case.
                        if (_ExistingCountries.Contains(c))
                            listCountriesToAdd.Add(c);
                    }
                }
            }

            // Setting DataSource replaces whatever list the combo held before. Init sets the
            // combo's value only after this call.
            cboCountry.DataSource = listCountriesToAdd;
        }

        /// <summary>
        /// The combo is filled before its value is set, and the grid is bound before rows are added
        /// through the band.
        /// </summary>
        public void Init(IEnumerable<TaxClassEntity> x_TaxClasses, CountryTaxData x_CountryTaxData, bool x_CanChangeCountry, List<eBay.Service.Core.Soap.CountryCodeType> x_ExistingCountries)
        {
            // Each Init call starts with a fresh, empty list, and the grid is bound to it a few
            // lines below.
            this._TaxClassValues = new BindingList<TaxClassItemRow>();
            this._CanChangeCountry = x_CanChangeCountry;
            this._ExistingCountries = x_ExistingCountries;
            this.FillCountryCodeComboBox();
            // The grid is bound while the list is still empty. Rows are added afterwards through
            // the band, not by adding to the list directly.
            this.ugTaxClassValue.BindToDataSourceHandlingSavingState(this._TaxClassValues);
            this._CountryTaxData = x_CountryTaxData;

            // Both branches set the same value and differ only in Enabled. The flag also controls
            // whether btnOk_Click writes Country back.
            if (x_CanChangeCountry)
            {
                this.cboCountry.Value = x_CountryTaxData.Country;
                this.cboCountry.Enabled = true;
            }
            else
            {
                // When the country cannot change, it is fixed to the entity's country and the
                // combo is disabled.
                this.cboCountry.Value = x_CountryTaxData.Country;
                this.cboCountry.Enabled = false;
            }

            // The input order does not decide the display order, because the layout sorts by
            // Description ascending.
            foreach (var itemTaxClass in x_TaxClasses)
            {
                double inVatPercent;

                // A row is added only for tax classes that have a default VAT for this country;
                // all other classes are left out.
                if (x_CountryTaxData.TaxClassDefaultVAT.TryGetValue(itemTaxClass.ID, out inVatPercent))
                {
                    // AddNew creates a new TaxClassItemRow in the bound list and returns its grid
                    // row. ListObject gives that object, and its properties are filled in
                    // afterwards.
                    var row = this.ugTaxClassValue.DisplayLayout.Bands[0].AddNew();
                    TaxClassItemRow taxClassItemRow = row.ListObject as TaxClassItemRow;
                    taxClassItemRow.ID = itemTaxClass.ID;
                    // VatPercent is null when the country has no override for this class, and the
                    // grid shows it blank. Example: default 19 with no override shows blank, and
                    // 19 applies.
                    taxClassItemRow.VatPercent = x_CountryTaxData.TaxClassVAT.FirstOrNull(z => z.Key == itemTaxClass.ID).IsNotNull(z => (double?)z.Value);
                    taxClassItemRow.Description = itemTaxClass.Description;
                    // Shown read-only so the user can compare an override with the default.
                    taxClassItemRow.DefaultVatPercent = inVatPercent;
                }
            }

            this.txtSellerVatID.Text = x_CountryTaxData.SellerVatID;
            this.txtShippingOriginWarehouseCodeAdditionalMapping.Text = x_CountryTaxData.ShippingOriginWarehouseCodeAdditionalMapping;

            // Builds a separate CountryTaxData from the input with the + operator, as a baseline
            // to compare against on OK.
            this._OriginCountryTaxDataBackup = new CountryTaxData() + x_CountryTaxData;
        }

        /// <summary>
        /// After this layout, VatPercent is the only visible column the user can edit. ID is
        /// hidden, and Description and DefaultVatPercent are set to NoEdit.
        /// </summary>
        private void ugTaxClassValue_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugTaxClassValue.DisplayLayout.Bands[0];

            band.Columns[nameof(TaxClassItemRow.ID)].Hidden = true;
            band.Columns[nameof(TaxClassItemRow.Description)].SortIndicator = SortIndicator.Ascending;
            band.Columns[nameof(TaxClassItemRow.Description)].CellActivation = Activation.NoEdit;

            band.Columns[nameof(TaxClassItemRow.VatPercent)].Header.Caption = LocalizationManager.GetTranslation("TR_ENTSOE_TaxClassVatInPercentX=VatProzent");
            band.Columns[nameof(TaxClassItemRow.DefaultVatPercent)].Header.Caption = LocalizationManager.GetTranslation("TR_ENTSOE_TaxClassDefaultVatInPercentX=Standard-VAT - empty = use this");
            band.Columns[nameof(TaxClassItemRow.DefaultVatPercent)].CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// The list object is a TaxClassItemRow, because the grid is bound to _TaxClassValues.
        /// </summary>
        private void ugVatSets_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            TaxClassItemRow taxClassItemRow = e.Row.ListObject as TaxClassItemRow;

            // Rows with their own VAT override are highlighted.
            if (taxClassItemRow.VatPercent != null)
            {
                e.Row.Appearance.BackColor = System.Drawing.Color.FromName("Aqua");
            }
        }

        #endregion

        #region Class TaxClassItemRow

        /// <summary>
        /// ID is the tax class key used in both TaxClassVAT and TaxClassDefaultVAT. A null
        /// VatPercent means no override for that class.
        /// </summary>
        private class TaxClassItemRow
        {
            public int ID { get; set; }
            public string Description { get; set; }
            public double? VatPercent { get; set; }
            public double DefaultVatPercent { get; set; }
        }

        #endregion

        #region Class Cols

        private class Cols
        {
        }

        #endregion

        #region Handle DialogResult when closing

        /// <summary>
        /// Cancel writes nothing, because every write to _CountryTaxData happens in btnOk_Click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The order is texts, then country, then overrides, then the comparison, and Result is set
        /// to OK last.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A single Replace pass collapses each pair of spaces. Example: "DE  123" becomes "DE
            // 123", while four spaces become two.
            _CountryTaxData.SellerVatID = this.txtSellerVatID.Text.Replace(@"  ", " ").TrimSafe();
            // A null combo value leaves the existing Country unchanged, even when the country may
            // change.
            if (_CanChangeCountry && this.cboCountry.Value != null)
            {
                _CountryTaxData.Country = (eBay.Service.Core.Soap.CountryCodeType)this.cboCountry.Value;
            }
            // Every space is removed from the mapping text, not only leading and trailing ones.
            _CountryTaxData.ShippingOriginWarehouseCodeAdditionalMapping = this.txtShippingOriginWarehouseCodeAdditionalMapping.Text.Replace(@" ", string.Empty).TrimSafe();

            // A blank rate removes the country's override for that class; any value sets or
            // replaces it.
            _TaxClassValues.ForEach(item =>
            {
                if (item.VatPercent != null)
                {
                    if (_CountryTaxData.TaxClassVAT.ContainsKey(item.ID))
                    {
                        // When the stored rate already equals the new one, the write is skipped;
                        // the dictionary content ends up the same either way.
                        if (_CountryTaxData.TaxClassVAT[item.ID] != (double)item.VatPercent)
                        {
                            _CountryTaxData.TaxClassVAT[item.ID] = (double)item.VatPercent;
                        }
                    }
                    else
                    {
                        _CountryTaxData.TaxClassVAT[item.ID] = (double)item.VatPercent;
                    }
                }
                else
                {
                    // This runs for every blank row, including classes that never had an override.
                    _CountryTaxData.TaxClassVAT.Remove(item.ID);
                }
            });
            // Compares each property with the baseline. Dictionaries go through
            // DictionariesAreEqual, DateTime values are rounded first, and a differing plain value
            // is written to debug output.
            _CountryTaxData.GetType().GetProperties().ToList().ForEach(y =>
            {
                // Inside the ForEach lambda, each return only moves on to the next property.
                // Nothing is recorded, so the comparison never changes what is saved and never
                // stops the dialog from closing.
                var x = this._OriginCountryTaxDataBackup.GetType().GetProperty(y.Name);

                if (x == null)
                {
                    return;
                }

                var value1 = x.GetValue(this._OriginCountryTaxDataBackup, null);
                var value2 = y.GetValue(_CountryTaxData, null);

                if (value1 is DateTime)
                {
                    value1 = value1.ToDateTimeSafeNoNull().Round();
                }
                if (value2 is DateTime)
                {
                    value2 = value2.ToDateTimeSafeNoNull().Round();
                }

                if (y.PropertyType.IsGenericType && y.PropertyType.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                {
                    // Both arguments are read through y, meaning through the property of the
                    // current object's type, on the baseline and on the current object.
                    var isEqual = Forms.Edit.FEditShippingMethodMappingDetailsEditor.DictionariesAreEqual(y.GetValue(this._OriginCountryTaxDataBackup, null) as System.Collections.IDictionary
                        , y.GetValue(_CountryTaxData, null) as System.Collections.IDictionary);

                    if (!isEqual)
                    {
                        return;
                    }
                }
                else
                {
                    if (!Equals(value1, value2))
                    {
                        // Only plain values are logged here. Differing dictionaries return above
                        // without any output.
                        Debug.WriteLine(@"Not same value for property " + y.Name + @" old=" + DevHelper.PrintObjectFull(value1) + @" new=" + DevHelper.PrintObjectFull(value2));
                        return;
                    }
                }
            });

            // OK is set after the writes above have already changed the caller's CountryTaxData.
            this.Result = System.Windows.Forms.DialogResult.OK;
            // Close runs after Result is set, so the Result seen after closing is OK.
            Close();
        }
        #endregion

        #region Form dispose and InitializeComponent

        /// <summary>
        /// Owns the tooltip manager created in InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlCommon;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCountry;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteDateFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSellerVatID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTaxClassValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtShippingOriginWarehouseCodeAdditionalMapping;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsActive;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteDontApproveOrderFrom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        /// <summary>
        /// Disposing the container also disposes the components registered with it, such as the
        /// tooltip manager.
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

        /// <summary>
        /// btnOk and btnCancel are not declared in this class, so their click handlers are attached
        /// to inherited buttons. The grid's InitializeRow and InitializeLayout handlers are wired
        /// here too.
        /// </summary>
        private void InitializeComponent()
        {
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
                this.components = new System.ComponentModel.Container();
                this.pnlCommon = new Infragistics.Win.Misc.UltraPanel();
                this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
                this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                this.cboCountry = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
                this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
                this.dteDateFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
                this.txtSellerVatID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
                this.ugTaxClassValue = new Infragistics.Win.UltraWinGrid.UltraGrid();
                this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
                this.txtShippingOriginWarehouseCodeAdditionalMapping = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
                this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
                this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
                this.chkIsActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
                this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
                this.dteDontApproveOrderFrom = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
                this.pnlCommon.ClientArea.SuspendLayout();
                this.pnlCommon.SuspendLayout();
                this.ultraTabControl1.SuspendLayout();
                this.ultraTabPageControl1.SuspendLayout();
                this.ultraTabPageControl2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dteDateFrom)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtSellerVatID)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
                this.ultraGroupBox1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ugTaxClassValue)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtShippingOriginWarehouseCodeAdditionalMapping)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraFormattedLinkLabel1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkIsActive)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dteDontApproveOrderFrom)).BeginInit();
                this.SuspendLayout();
                // 
                // pnlCommon
                // 
                this.pnlCommon.Dock = System.Windows.Forms.DockStyle.Fill;
                this.pnlCommon.Name = "pnlCommon";
                // 
                // pnlCommon.ClientArea
                // 
                this.pnlCommon.ClientArea.Controls.Add(this.ultraGroupBox1);
                this.pnlCommon.ClientArea.Controls.Add(this.chkIsActive);
                this.pnlCommon.ClientArea.Controls.Add(this.ultraLabel5);
                this.pnlCommon.ClientArea.Controls.Add(this.dteDateFrom);
                this.pnlCommon.ClientArea.Controls.Add(this.dteDontApproveOrderFrom);
                this.pnlCommon.ClientArea.Controls.Add(this.ultraLabel6);
                this.pnlCommon.ClientArea.Controls.Add(this.ultraLabel3);
                this.pnlCommon.ClientArea.Controls.Add(this.cboCountry);
                this.pnlCommon.ClientArea.Controls.Add(this.ultraLabel1);
                this.pnlCommon.ClientArea.Controls.Add(this.txtSellerVatID);
                this.pnlCommon.ClientArea.Controls.Add(this.ultraLabel2);
                this.pnlCommon.Size = new System.Drawing.Size(672, 211);
                this.pnlCommon.ClientAreaAppearance.BackColor = System.Drawing.Color.Transparent;
                // 
                // ultraTabControl1
                // 
                this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
                this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
                this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.ultraTabControl1.Name = "ultraTabControl1";
                this.ultraTabControl1.Size = new System.Drawing.Size(672, 144);
                // 
                // ultraTabPageControl1
                // 
                this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
                this.ultraTabPageControl1.Controls.Add(this.txtShippingOriginWarehouseCodeAdditionalMapping);
                this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
                this.ultraTabPageControl1.Name = "ultraTabPageControl1";
                this.ultraTabPageControl1.Size = new System.Drawing.Size(668, 120);
                // 
                // ultraTabPageControl2
                // 
                this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
                this.ultraTabPageControl2.Name = "ultraTabPageControl2";
                this.ultraTabPageControl2.Size = new System.Drawing.Size(668, 120);
                // 
                // cboCountry
                // 
                appearance109.TextHAlignAsString = "Left";
                this.cboCountry.ItemAppearance = appearance109;
                this.cboCountry.Location = new System.Drawing.Point(173, 7);
                this.cboCountry.Name = "cboCountry";
                this.cboCountry.NonAutoSizeHeight = 31;
                this.cboCountry.Size = new System.Drawing.Size(202, 38);
                this.cboCountry.TabIndex = 0;
                // 
                // ultraLabel1
                // 
                this.ultraLabel1.AutoSize = true;
                this.ultraLabel1.Location = new System.Drawing.Point(11, 11);
                this.ultraLabel1.Name = "ultraLabel1";
                this.ultraLabel1.Size = new System.Drawing.Size(155, 32);
                this.ultraLabel1.TabIndex = 18;
                this.ultraLabel1.Text = "Land:";
                // 
                // dteDateFrom
                // 
                appearance110.TextHAlignAsString = "Right";
                this.dteDateFrom.Appearance = appearance110;
                this.dteDateFrom.FormatString = "g";
                this.dteDateFrom.Location = new System.Drawing.Point(173, 51);
                this.dteDateFrom.Name = "dteDateFrom";
                this.dteDateFrom.NonAutoSizeHeight = 31;
                this.dteDateFrom.ReadOnly = true;
                this.dteDateFrom.Size = new System.Drawing.Size(202, 31);
                this.dteDateFrom.TabIndex = 16;
                // 
                // ultraLabel3
                // 
                this.ultraLabel3.AutoSize = true;
                this.ultraLabel3.Location = new System.Drawing.Point(11, 55);
                this.ultraLabel3.Name = "ultraLabel3";
                this.ultraLabel3.Size = new System.Drawing.Size(227, 32);
                this.ultraLabel3.TabIndex = 17;
                this.ultraLabel3.Text = "Änderung am:";
                // 
                // txtSellerVatID
                // 
                appearance1.TextHAlignAsString = "Left";
                this.txtSellerVatID.Appearance = appearance1;
                this.txtSellerVatID.Location = new System.Drawing.Point(173, 95);
                this.txtSellerVatID.Name = "txtSellerVatID";
                this.txtSellerVatID.NonAutoSizeHeight = 31;
                this.txtSellerVatID.Size = new System.Drawing.Size(200, 31);
                this.txtSellerVatID.TabIndex = 2;
                // 
                // ultraLabel2
                // 
                this.ultraLabel2.AutoSize = true;
                this.ultraLabel2.Location = new System.Drawing.Point(11, 99);
                this.ultraLabel2.Name = "ultraLabel2";
                this.ultraLabel2.Size = new System.Drawing.Size(379, 32);
                this.ultraLabel2.TabIndex = 7;
                this.ultraLabel2.Text = "Ihre Steuernummer:";
                // 
                // ultraGroupBox1
                // 
                appearance108.BackColor = System.Drawing.Color.White;
                this.ultraGroupBox1.Appearance = appearance108;
                this.ultraGroupBox1.Controls.Add(this.ugTaxClassValue);
                this.ultraGroupBox1.Location = new System.Drawing.Point(-3, 217);
                this.ultraGroupBox1.Name = "ultraGroupBox1";
                this.ultraGroupBox1.Size = new System.Drawing.Size(677, 342);
                this.ultraGroupBox1.TabIndex = 17;
                this.ultraGroupBox1.Text = "Steuersätze je Steuersatzklasse";
                // 
                // ugTaxClassValue
                // 
                appearance111.BackColor = System.Drawing.Color.White;
                appearance111.FontData.SizeInPoints = 10F;
                this.ugTaxClassValue.DisplayLayout.Appearance = appearance111;
                this.ugTaxClassValue.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
                this.ugTaxClassValue.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
                this.ugTaxClassValue.DisplayLayout.Override.HotTrackRowAppearance = appearance12;
                this.ugTaxClassValue.DisplayLayout.Override.RowAppearance = appearance13;
                this.ugTaxClassValue.DisplayLayout.Override.RowSelectorAppearance = appearance14;
                this.ugTaxClassValue.DisplayLayout.PerformAutoSizeMode = Infragistics.Win.UltraWinGrid.PerformAutoSizeMode.AllRowsInBand;
                this.ugTaxClassValue.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.ugTaxClassValue.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
                this.ugTaxClassValue.Location = new System.Drawing.Point(3, 31);
                this.ugTaxClassValue.Name = "ugTaxClassValue";
                this.ugTaxClassValue.Size = new System.Drawing.Size(671, 308);
                this.ugTaxClassValue.TabIndex = 17;
                this.ugTaxClassValue.Text = "Liste";
                this.ugTaxClassValue.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugVatSets_InitializeRow);
                this.ugTaxClassValue.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugTaxClassValue_InitializeLayout);
                // 
                // ultraLabel4
                // 
                appearance3.FontData.SizeInPoints = 10F;
                this.ultraLabel4.Appearance = appearance3;
                this.ultraLabel4.AutoSize = true;
                this.ultraLabel4.Location = new System.Drawing.Point(13, 3);
                this.ultraLabel4.Name = "ultraLabel4";
                this.ultraLabel4.Size = new System.Drawing.Size(110, 19);
                this.ultraLabel4.TabIndex = 45;
                this.ultraLabel4.Text = "Checkout-Optionen:";
                // 
                // txtShippingOriginWarehouseCodeAdditionalMapping
                // 
                appearance5.TextHAlignAsString = "Left";
                this.txtShippingOriginWarehouseCodeAdditionalMapping.Appearance = appearance5;
                this.txtShippingOriginWarehouseCodeAdditionalMapping.Location = new System.Drawing.Point(402, 7);
                this.txtShippingOriginWarehouseCodeAdditionalMapping.Multiline = true;
                this.txtShippingOriginWarehouseCodeAdditionalMapping.Name = "txtShippingOriginWarehouseCodeAdditionalMapping";
                this.txtShippingOriginWarehouseCodeAdditionalMapping.NonAutoSizeHeight = 31;
                this.txtShippingOriginWarehouseCodeAdditionalMapping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.txtShippingOriginWarehouseCodeAdditionalMapping.Size = new System.Drawing.Size(256, 103);
                this.ultraToolTipManager1.SetToolTipText(this.txtShippingOriginWarehouseCodeAdditionalMapping, "Verwenden Sie dieses Feld, wenn Sie, für dieses Land, nicht das \"getUserPrefere\" " +
            "verwenden möchten - auch nicht wenn dieses Feld leer ist." + "" + "Standard-Wer" +
            "t: ");
                // 
                // ultraFormattedLinkLabel1
                // 
                this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(3, 543);
                this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
                this.ultraFormattedLinkLabel1.NormalAppearance.BackColor = System.Drawing.Color.Gainsboro;
                this.ultraFormattedLinkLabel1.NormalAppearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
                this.ultraFormattedLinkLabel1.NormalAppearance.BorderColor = System.Drawing.Color.Transparent;
                this.ultraFormattedLinkLabel1.NormalAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                this.ultraFormattedLinkLabel1.NormalAppearance.TextVAlign = Infragistics.Win.VAlign.Top;
                this.ultraFormattedLinkLabel1.PreventQuoteEncoding = false;
                this.ultraFormattedLinkLabel1.SelectionBackColor = System.Drawing.SystemColors.Control;
                this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(665, 23);
                this.ultraFormattedLinkLabel1.TabIndex = 23;
                this.ultraFormattedLinkLabel1.Text = "ultraFormattedLinkLabel1";
                // 
                // ultraToolTipManager1
                // 
                this.ultraToolTipManager1.ContainingControl = this;
                // 
                // chkIsActive
                // 
                this.chkIsActive.Font = new System.Drawing.Font("Verdana", 10F);
                this.chkIsActive.Location = new System.Drawing.Point(13, 178);
                this.chkIsActive.Name = "chkIsActive";
                this.chkIsActive.Size = new System.Drawing.Size(461, 32);
                this.chkIsActive.TabIndex = 44;
                this.chkIsActive.Text = "Kann benutzt werden";
                // 
                // ultraLabel5
                // 
                this.ultraLabel5.AutoSize = true;
                this.ultraLabel5.Location = new System.Drawing.Point(382, 99);
                this.ultraLabel5.Name = "ultraLabel5";
                this.ultraLabel5.Size = new System.Drawing.Size(252, 32);
                this.ultraLabel5.TabIndex = 42;
                this.ultraLabel5.Text = "Nicht ist gültig ab:";
                // 
                // dteDontApproveOrderFrom
                // 
                appearance112.TextHAlignAsString = "Right";
                this.dteDontApproveOrderFrom.Appearance = appearance112;
                this.dteDontApproveOrderFrom.FormatString = "d";
                this.dteDontApproveOrderFrom.Location = new System.Drawing.Point(523, 95);
                this.dteDontApproveOrderFrom.Name = "dteDontApproveOrderFrom";
                this.dteDontApproveOrderFrom.NonAutoSizeHeight = 31;
                this.dteDontApproveOrderFrom.ReadOnly = true;
                this.dteDontApproveOrderFrom.Size = new System.Drawing.Size(146, 31);
                this.dteDontApproveOrderFrom.TabIndex = 43;
                // 
                // ultraLabel6
                // 
                appearance6.FontData.SizeInPoints = 10F;
                this.ultraLabel6.Appearance = appearance6;
                this.ultraLabel6.AutoSize = true;
                this.ultraLabel6.Location = new System.Drawing.Point(13, 149);
                this.ultraLabel6.Name = "ultraLabel6";
                this.ultraLabel6.Size = new System.Drawing.Size(85, 19);
                this.ultraLabel6.TabIndex = 37;
                this.ultraLabel6.Text = "Gültigkeit am:";
                // 
                // FCountryTaxDataEditor
                // 
                this.ClientSize = new System.Drawing.Size(672, 572);
                this.Controls.Add(this.pnlCommon);
                this.Controls.Add(this.ultraTabControl1);
                this.Controls.Add(this.ultraFormattedLinkLabel1);
                this.Font = new System.Drawing.Font("Verdana", 8.25F);
                this.FramePosition = ElviZa.Forms.EFramePosition.Center;
                this.Name = "FCountryTaxDataEditor";
                this.Text = "MwSt-Optionen für ...";
                this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
                this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
                this.Controls.SetChildIndex(this.ultraFormattedLinkLabel1, 0);
                this.Controls.SetChildIndex(this.pnlCommon, 0);
                this.pnlCommon.ClientArea.ResumeLayout(false);
                this.pnlCommon.ClientArea.PerformLayout();
                this.pnlCommon.ResumeLayout(false);
                this.ultraTabControl1.ResumeLayout(false);
                this.ultraTabPageControl1.ResumeLayout(false);
                this.ultraTabPageControl1.PerformLayout();
                this.ultraTabPageControl2.ResumeLayout(false);
                this.ultraTabPageControl2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dteDateFrom)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtSellerVatID)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
                this.ultraGroupBox1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ugTaxClassValue)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtShippingOriginWarehouseCodeAdditionalMapping)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraFormattedLinkLabel1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chkIsActive)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dteDontApproveOrderFrom)).EndInit();
                this.ResumeLayout(false);

        }
        #endregion
    }
}
