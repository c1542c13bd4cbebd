/*
 * Edits one postal address entity through WinForms data binding. Init stores the entity and an
 * optional document, and InitDataBinding then binds each box and the country combo to that entity,
 * so edits go straight into it. The ReadOnly, CountryReadOnly and HidePIIData setters each run an
 * UpdateGUI method right away. Country changes decide whether the fax row and the other fields are
 * shown. The select button copies a chosen customer address into the controls, and through the
 * bindings into the entity, and sets the document's buyer. Init must run before InitDataBinding,
 * because the bindings capture the Address instance present at that moment.
 */
using System.Drawing;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers;
using System.ComponentModel;
using ElviZa.AppStyle;
using Utils;
using ElviZa.BLL.Managers;
using System.Linq;
using System;
using System.Collections.Generic;
using Constants = ElviZa.Core.Constants;


namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Edits a postal address entity through data binding and can hide personal fields while
    /// country and buttons stay visible.
    /// </summary>
    public class AddressEditor : UserControl
    {
        #region Constructors

        /// <summary>
        /// Address stays null until Init runs, and InitDataBinding reads Address, so a caller must
        /// call Init first.
        /// </summary>
        public AddressEditor()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Fields

        private AppStyleManager appStyleManager1 = null;

        /// <summary>
        /// Set only by the two-argument Init. When it is null, the select button's click does
        /// nothing.
        /// </summary>
        private DocumentEntity _Document;

        /// <summary>
        /// Backing fields for the properties below; their setters also refresh the controls.
        /// </summary>
        private bool _ReadOnly;
        private bool _CountryReadOnly;
        private bool _HidePIIData;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The fax label and box start hidden in InitializeComponent and are shown only by the
        /// country rule.
        /// </summary>
        private System.Windows.Forms.Label lblShippingAddressFax;
        private CommonControls.UltraTextEditorEx txtFax;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboCountryCode;
        private CommonControls.UltraButtonEx btnCopyToClipboard;
        private CommonControls.UltraTextEditorEx txtSalutation;
        private System.Windows.Forms.Label label34;
        private CommonControls.UltraTextEditorEx txtCompany;
        private CommonControls.UltraTextEditorEx txtFirstname;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private CommonControls.UltraTextEditorEx txtStreet1;
        private System.Windows.Forms.Label label18;
        private CommonControls.UltraTextEditorEx txtName;
        private CommonControls.UltraTextEditorEx txtPhone;
        private CommonControls.UltraTextEditorEx txtCity;
        private CommonControls.UltraTextEditorEx txtState;
        private CommonControls.UltraTextEditorEx txtStreet2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
        private CommonControls.UltraTextEditorEx txtZip;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label1;
        private CommonControls.UltraButtonEx btnSelectAddress;

        #endregion Fields

        #region Methods

        /// <summary>
        /// A null address is replaced by a new empty entity; the document is only needed to pick a
        /// buyer address.
        /// </summary>
        public void Init(AddressEntity x_Address, DocumentEntity x_Document = null)
        {
            this._Document = x_Document;
            // Replaces the Address reference even when bindings already exist; those bindings keep
            // pointing at the earlier entity.
            this.Address = x_Address ?? new AddressEntity();
        }

        /// <summary>
        /// As the document editor's behaviours call it: the address, the editor's caption, and whether
        /// the user may pick the buyer's address for it (the select button, which picks from the
        /// addresses of the document the editor already holds).
        /// </summary>
        public void Init(AddressEntity x_Address, string x_Caption, bool x_AllowSelectAddress)
        {
            // Passes the stored document back in, so this overload keeps a document from an
            // earlier call; on a first call it is null and picking stays inactive.
            this.Init(x_Address, this._Document);
            this.Text = x_Caption;
            // Later country changes and HidePIIData updates set this button visible again,
            // whatever flag was passed here.
            this.btnSelectAddress.Visible = x_AllowSelectAddress;
        }

        /// <summary>The type of the document whose address this editor shows (set by the document editor's behaviour).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ElviZa.Config.DocumentType DocumentType { get; set; }

        /// <summary>
        /// Call once after Init; calling again adds a second binding for the same property and
        /// WinForms throws.
        /// </summary>
        public void InitDataBinding()
        {
            // The list is filled before the Value binding is added, so the entity's country can be
            // shown as a list item when the binding pushes it in.
            this.cboCountryCode.LoadDataTable(StaticLoadUpDownManager.Countries);
            this.cboCountryCode.RefreshSimpleValueList(TableStructures.Countries.NameColumn, false, false, TableStructures.Countries.CodeColumn, null, null, DisplayLayoutColumnsSortMode.NameThenValue);

            //### Shipping Address
            this.cboCountryCode.DataBindings.Add("Value", this.Address, nameof(AddressEntity.Country), false, DataSourceUpdateMode.OnPropertyChanged);
            // The false argument turns formatting off, and OnPropertyChanged writes each change
            // into the entity as it happens, not on validation.
            this.txtCity.DataBindings.Add("Text", this.Address, nameof(AddressEntity.CityName), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtCompany.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Company), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtFax.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Fax), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtFirstname.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Firstname), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtName.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Name), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtSalutation.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Salutation), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtState.DataBindings.Add("Text", this.Address, nameof(AddressEntity.StateOrProvince), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtStreet1.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Street1), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtStreet2.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Street2), false, DataSourceUpdateMode.OnPropertyChanged);
            this.txtZip.DataBindings.Add("Text", this.Address, nameof(AddressEntity.PostalCode), false, DataSourceUpdateMode.OnPropertyChanged);

            // Self-referenced addresses bind the phone box to the eBay phone object rather than to
            // the address itself.
            if (this.Address.IsSelfReferenced == false)
            {
                //### Phone
                this.txtPhone.DataBindings.Add("Text", this.Address, nameof(AddressEntity.Phone), false, DataSourceUpdateMode.OnPropertyChanged);
            }
            else
            {
                //### eBay phone number
                this.txtPhone.DataBindings.Add("Text", this.Address.EbayPhoneNumber, nameof(AddressEntity.Phone), false, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            // The text is built from the entity, which the bindings keep in step with the boxes.
            Clipboard.SetText(this.Address.GetCompleteShippingAddress(false));
        }

        /// <summary>
        /// Fax is shown only for the country equal to COUNTRY_NAME_PA, where all other controls are
        /// hidden unless personal data is already hidden.
        /// </summary>
        private void cboCountryCode_ValueChanged(object sender, EventArgs e)
        {
            // object.Equals needs the combo's Value to be of the constant's type and equal to it;
            // a null value gives false and hides the fax row.
            this.lblShippingAddressFax.Visible = Equals(this.cboCountryCode.Value, ElviZa.Core.Constants.COUNTRY_NAME_PA);
            this.txtFax.Visible = Equals(this.cboCountryCode.Value, ElviZa.Core.Constants.COUNTRY_NAME_PA);

            // While personal data is hidden, UpdateGUI_HidePIIData governs the other controls, and
            // only the fax row is updated here.
            if (this.HidePIIData == false)
            {
                // Every control is toggled first and the buttons, country box and fax row are then
                // set again, so their visibility does not depend on the loop.
                foreach (Control c in this.Controls)
                {
                    // Example: when the value equals COUNTRY_NAME_PA, every child is hidden,
                    // labels included; for any other value, every child is shown.
                    c.Visible = !Equals(this.cboCountryCode.Value, ElviZa.Core.Constants.COUNTRY_NAME_PA);
                }

                // These lines run after the loop, so after a country change the buttons and the
                // combo are visible whatever the loop set.
                this.btnCopyToClipboard.Visible = true;
                this.btnSelectAddress.Visible = true;
                this.cboCountryCode.Visible = true;
                this.lblShippingAddressFax.Visible = Equals(this.cboCountryCode.Value, ElviZa.Core.Constants.COUNTRY_NAME_PA);
                this.txtFax.Visible = Equals(this.cboCountryCode.Value, ElviZa.Core.Constants.COUNTRY_NAME_PA);
            }
        }

        /// <summary>
        /// Does nothing when the editor is read-only or no document was given.
        /// </summary>
        private void btnSelectAddress_Click(object sender, EventArgs e)
        {
            if (this.ReadOnly == false)
            {
                if (this._Document != null)
                {
                    // A modal parent uses the multi-select list; the selection is reduced to one
                    // transaction per buyer and the first is used.
                    if (this.ParentForm.Modal == true)
                    {
                        // Selected transactions come back through the out parameter and are used
                        // only when Init returns true.
                        if (new FormCustomerAddressList().Init(this._Document, out List<TransactionsEntity> x_SelectedTransactions, false) == true)
                        {
                            if (x_SelectedTransactions.Any() == true)
                            {
                                // Example: three transactions that share one address ID reduce to
                                // the first of them, and only the list's first entry is copied.
                                x_SelectedTransactions = x_SelectedTransactions.GroupBy(t => t.Address.ID).Select(t => t.First()).ToList();

                                // Any exception while copying fields is reported as a load
                                // failure, including a buyer with no primary user.
                                try
                                {
                                    // Fields are set through the controls, so the
                                    // OnPropertyChanged bindings write them into the entity.
                                    this.cboCountryCode.Text = x_SelectedTransactions.First().Address.Country.ToString();
                                    // The remaining fields follow the same pattern, each through
                                    // its bound control.
                                    this.txtCity.Text = x_SelectedTransactions.First().Address.CityName;
                                    this.txtCompany.Text = x_SelectedTransactions.First().Address.Company;
                                    this.txtName.Text = x_SelectedTransactions.First().Address.Name;
                                    this.txtFax.Text = x_SelectedTransactions.First().Address.Fax;
                                    this.txtFirstname.Text = x_SelectedTransactions.First().Address.Firstname;
                                    this.txtPhone.Text = x_SelectedTransactions.First().Address.Phone;
                                    this.txtSalutation.Text = x_SelectedTransactions.First().Address.Salutation;
                                    this.txtState.Text = x_SelectedTransactions.First().Address.StateOrProvince;
                                    this.txtStreet1.Text = x_SelectedTransactions.First().Address.Street1;
                                    this.txtStreet2.Text = x_SelectedTransactions.First().Address.Street2;
                                    this.txtZip.Text = x_SelectedTransactions.First().Address.PostalCode;
                                    // the picked customer is the document's buyer
                                    this._Document.BuyerDbID = x_SelectedTransactions.First().BuyerDBID;
                                }
                                catch (Exception)
                                {
                                    // Any fields set before the exception stay in the controls and
                                    // in the entity, because each assignment has already gone
                                    // through its binding.
                                    MessageBox.Show(Translator.GetTranslation("Die ausgewählte Adresse konnte nicht geladen werden. Wahrscheinlich wurden mehr als eine Buyer-Adresse ausgewählt.", "The selected address could not be loaded. Probably more than one buyer address was selected."), Translator.GetTranslation("Auswahl nicht möglich", "Selection not possible"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A non-modal parent uses the single-select list, which returns at most
                        // one transaction.
                        if (new ofrmCustomerAddressList().Init(this._Document, out TransactionsEntity x_Transaction, false) == true)
                        {
                            if (x_Transaction != null)
                            {
                                if (x_Transaction != null)
                                {
                                    // This copies the same fields as the modal branch; no try
                                    // block surrounds it here.
                                    this.cboCountryCode.Text = x_Transaction.Address.Country.ToString();
                                    this.txtCity.Text = x_Transaction.Address.CityName;
                                    this.txtCompany.Text = x_Transaction.Address.Company;
                                    this.txtName.Text = x_Transaction.Address.Name;
                                    this.txtFax.Text = x_Transaction.Address.Fax;
                                    this.txtFirstname.Text = x_Transaction.Address.Firstname;
                                    this.txtPhone.Text = x_Transaction.Address.Phone;
                                    this.txtSalutation.Text = x_Transaction.Address.Salutation;
                                    this.txtState.Text = x_Transaction.Address.StateOrProvince;
                                    this.txtStreet1.Text = x_Transaction.Address.Street1;
                                    this.txtStreet2.Text = x_Transaction.Address.Street2;
                                    this.txtZip.Text = x_Transaction.Address.PostalCode;
                                    // The buyer link is written after the address fields, so it
                                    // changes only when every field assignment before it
                                    // succeeded.
                                    this._Document.BuyerDbID = x_Transaction.BuyerDBID;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only direct children that are Infragistics text editors are switched; labels and buttons
        /// are left as they are.
        /// </summary>
        private void UpdateGUI_EditMode()
        {
            // Example: with ReadOnly false and CountryReadOnly true, the text boxes stay editable
            // and only the combo is disabled.
            this.btnSelectAddress.Enabled = !this.ReadOnly;
            this.cboCountryCode.Enabled = !this.ReadOnly && !this.CountryReadOnly;
            

            foreach (Control i in this.Controls)
            {
                // The type test also matches any subclass of UltraTextEditor; other child types
                // are left as they are.
                if (i is Infragistics.Win.UltraWinEditors.UltraTextEditor)
                {
                    Infragistics.Win.UltraWinEditors.UltraTextEditor x_TextEdit = (Infragistics.Win.UltraWinEditors.UltraTextEditor)(i);

                    x_TextEdit.ReadOnly = this.ReadOnly;
                }
            }
        }

        /// <summary>
        /// Layout is suspended while many children change visibility so it reflows once.
        /// </summary>
        private void UpdateGUI_HidePIIData()
        {
            this.SuspendLayout();

            foreach (Control x_Control in this.Controls)
            {
                // The combo and both buttons are skipped here and stay visible.
                if (x_Control != this.cboCountryCode && x_Control != this.btnCopyToClipboard && x_Control != this.btnSelectAddress)
                {
                    // Labels, the phone box and the fax row are included, so setting HidePIIData
                    // to false shows all of them until the fax rule below runs.
                    x_Control.Visible = !this.HidePIIData;
                }
            }

            this.btnCopyToClipboard.Visible = true;
            this.btnSelectAddress.Visible = true;
            this.cboCountryCode.Visible = true;
            // The fax row follows the country rule again after the loop, which would otherwise
            // show or hide it with the rest.
            this.lblShippingAddressFax.Visible = Equals(this.cboCountryCode.Value, Constants.COUNTRY_NAME_PA);
            this.txtFax.Visible = Equals(this.cboCountryCode.Value, Constants.COUNTRY_NAME_PA);

            // The parameterless ResumeLayout carries out the layout that was held back, once.
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x 3 and editors at x 90, in rows 27 pixels apart. The Controls.Add order
        /// at the end sets the order in which the visibility loops visit the children.
        /// </summary>
        private void InitializeComponent()
        {
            this.label34 = new System.Windows.Forms.Label();
            this.txtSalutation = new CommonControls.UltraTextEditorEx();
            this.label57 = new System.Windows.Forms.Label();
            this.txtFirstname = new CommonControls.UltraTextEditorEx();
            this.label56 = new System.Windows.Forms.Label();
            this.txtName = new CommonControls.UltraTextEditorEx();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCompany = new CommonControls.UltraTextEditorEx();
            this.label16 = new System.Windows.Forms.Label();
            this.txtStreet1 = new CommonControls.UltraTextEditorEx();
            this.label18 = new System.Windows.Forms.Label();
            this.txtStreet2 = new CommonControls.UltraTextEditorEx();
            this.label19 = new System.Windows.Forms.Label();
            this.txtZip = new CommonControls.UltraTextEditorEx();
            this.txtCity = new CommonControls.UltraTextEditorEx();
            this.label23 = new System.Windows.Forms.Label();
            this.txtState = new CommonControls.UltraTextEditorEx();
            this.label21 = new System.Windows.Forms.Label();
            this.cboCountryCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPhone = new CommonControls.UltraTextEditorEx();
            this.lblShippingAddressFax = new System.Windows.Forms.Label();
            this.txtFax = new CommonControls.UltraTextEditorEx();
            this.btnSelectAddress = new CommonControls.UltraButtonEx();
            this.btnCopyToClipboard = new CommonControls.UltraButtonEx();
            this.SuspendLayout();
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(3, 6);
            this.label34.Name = "label34";
            this.label34.Size = new Size(44, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Anrede:";
            // 
            // txtSalutation
            // 
            this.txtSalutation.Location = new Point(90, 3);
            this.txtSalutation.Name = "txtSalutation";
            this.txtSalutation.Size = new Size(220, 21);
            this.txtSalutation.TabIndex = 1;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new Point(3, 33);
            this.label57.Name = "label57";
            this.label57.Size = new Size(52, 13);
            this.label57.TabIndex = 2;
            this.label57.Text = "Vorname:";
            // 
            // txtFirstname
            // 
            this.txtFirstname.Location = new Point(90, 30);
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Size = new Size(220, 21);
            this.txtFirstname.TabIndex = 3;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new Point(3, 60);
            this.label56.Name = "label56";
            this.label56.Size = new Size(38, 13);
            this.label56.TabIndex = 4;
            this.label56.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(90, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(220, 21);
            this.txtName.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(3, 87);
            this.label22.Name = "label22";
            this.label22.Size = new Size(35, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "Firma:";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new Point(90, 84);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new Size(220, 21);
            this.txtCompany.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(3, 114);
            this.label16.Name = "label16";
            this.label16.Size = new Size(41, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Straße:";
            // 
            // txtStreet1
            // 
            this.txtStreet1.Location = new Point(90, 111);
            this.txtStreet1.Name = "txtStreet1";
            this.txtStreet1.Size = new Size(220, 21);
            this.txtStreet1.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(3, 141);
            this.label18.Name = "label18";
            this.label18.Size = new Size(40, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "Zusatz:";
            // 
            // txtStreet2
            // 
            this.txtStreet2.Location = new Point(90, 138);
            this.txtStreet2.Name = "txtStreet2";
            this.txtStreet2.Size = new Size(220, 21);
            this.txtStreet2.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(3, 168);
            this.label19.Name = "label19";
            this.label19.Size = new Size(56, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "PLZ / Ort:";
            // 
            // txtZip
            // 
            this.txtZip.Location = new Point(90, 165);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new Size(60, 21);
            this.txtZip.TabIndex = 13;
            // 
            // txtCity
            // 
            this.txtCity.Location = new Point(156, 165);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(154, 21);
            this.txtCity.TabIndex = 14;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(3, 195);
            this.label23.Name = "label23";
            this.label23.Size = new Size(65, 13);
            this.label23.TabIndex = 15;
            this.label23.Text = "Bundesland:";
            // 
            // txtState
            // 
            this.txtState.Location = new Point(90, 192);
            this.txtState.Name = "txtState";
            this.txtState.Size = new Size(220, 21);
            this.txtState.TabIndex = 16;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(3, 222);
            this.label21.Name = "label21";
            this.label21.Size = new Size(34, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "Land:";
            // 
            // cboCountryCode
            // 
            this.cboCountryCode.Location = new Point(90, 219);
            this.cboCountryCode.Name = "cboCountryCode";
            this.cboCountryCode.Size = new Size(220, 21);
            this.cboCountryCode.TabIndex = 18;
            this.cboCountryCode.ValueChanged += new EventHandler(this.cboCountryCode_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 249);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Telefon:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new Point(90, 246);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(220, 21);
            this.txtPhone.TabIndex = 20;
            // 
            // lblShippingAddressFax
            // 
            this.lblShippingAddressFax.AutoSize = true;
            this.lblShippingAddressFax.Location = new Point(3, 276);
            this.lblShippingAddressFax.Name = "lblShippingAddressFax";
            this.lblShippingAddressFax.Size = new Size(27, 13);
            this.lblShippingAddressFax.TabIndex = 21;
            this.lblShippingAddressFax.Text = "Fax:";
            this.lblShippingAddressFax.Visible = false;
            // 
            // txtFax
            // 
            this.txtFax.Location = new Point(90, 273);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new Size(220, 21);
            this.txtFax.TabIndex = 22;
            this.txtFax.Visible = false;
            // 
            // btnSelectAddress
            // 
            this.btnSelectAddress.Location = new Point(90, 300);
            this.btnSelectAddress.Name = "btnSelectAddress";
            this.btnSelectAddress.Size = new Size(107, 23);
            this.btnSelectAddress.TabIndex = 23;
            this.btnSelectAddress.Text = "Adresse wählen...";
            this.btnSelectAddress.Click += new EventHandler(this.btnSelectAddress_Click);
            // 
            // btnCopyToClipboard
            // 
            this.btnCopyToClipboard.Location = new Point(203, 300);
            this.btnCopyToClipboard.Name = "btnCopyToClipboard";
            this.btnCopyToClipboard.Size = new Size(107, 23);
            this.btnCopyToClipboard.TabIndex = 24;
            this.btnCopyToClipboard.Text = "Kopieren";
            this.btnCopyToClipboard.Click += new EventHandler(this.btnCopyToClipboard_Click);
            // 
            // AddressEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txtSalutation);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.txtFirstname);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtCompany);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtStreet1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtStreet2);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cboCountryCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblShippingAddressFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.btnSelectAddress);
            this.Controls.Add(this.btnCopyToClipboard);
            this.Name = "AddressEditor";
            this.Size = new Size(316, 330);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Set only through Init, which turns a null argument into a new empty entity.
        /// </summary>
        public AddressEntity Address { get; private set; }

        /// <summary>
        /// Never assigned in this class, so it stays empty.
        /// </summary>
        public Size ExpandedSize { get; private set; }

        /// <summary>
        /// Each set refreshes the controls, even when the value does not change.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this._ReadOnly;
            }
            set
            {
                this._ReadOnly = value;

                // UpdateGUI_EditMode reads both ReadOnly and CountryReadOnly, so the two setters
                // share its outcome.
                this.UpdateGUI_EditMode();
            }
        }

        /// <summary>
        /// Affects only the country combo, and only while ReadOnly is false.
        /// </summary>
        public bool CountryReadOnly
        {
            get
            {
                return this._CountryReadOnly;
            }
            set
            {
                this._CountryReadOnly = value;

                this.UpdateGUI_EditMode();
            }
        }

        /// <summary>
        /// Hidden from the designer and not serialized, so it is only set in code at runtime.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HidePIIData
        {
            get
            {
                return this._HidePIIData;
            }
            set
            {
                this._HidePIIData = value;

                // The controls are updated at once, so the value applies whether it is set before
                // or after InitDataBinding.
                this.UpdateGUI_HidePIIData();
            }
        }

        #endregion Properties
    }
}
