/*
 * Provides two modal dialogs. The first edits a CopyFieldSetting. Init fills the operation combo
 * with the operations allowed for the given source and target types. It then selects the stored
 * operation, which shows that operation's option panel through the selection handler, and loads
 * the operation's fields. OK writes back the selected operation's fields and the two copy flags.
 * The second dialog collects UpdateEPIDOptions flags and a site, then runs a synchronous pass over
 * stock items while a StatusPublisher streams messages into the status list. While that pass runs,
 * the dialog refuses to close and Cancel becomes a stop request.
 */
namespace ElviZa.Forms.NonMDI.Item {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Utils;
    using ElviZa.Config;
    using eBay.SDK.Model;
    using ElviZa.Controls;
    using Program = ElviZa.Forms.NonMDI.Misc.Program;

    /// <summary>
    /// Edits the setting handed to Init. Only btnOk_Click writes into _Setting, so Cancel leaves
    /// its fields unchanged.
    /// </summary>
    public class FCopyFileOperationEditor : FBaseDialog {
        /// <summary>
        /// Init must set this before OK is clicked. The static ShowDialog guarantees that order.
        /// </summary>
        private CopyFieldSetting _Setting = null;
        /// <summary>
        /// Panel of the selected operation, or null when that operation has no option panel, as for
        /// Copy and the upload operations.
        /// </summary>
        private Panel _CurrentShownPanel = null;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each item's DataValue is a CopyFieldOperation. Its Tag, when set, is the option panel to
        /// show for that operation.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOperation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Holds only the four option panels. cboOperation_SelectionChanged casts every child to
        /// Panel, so any other control type added here would make that loop throw.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tab1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Panel pnlSimpleMath;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// These two mirror CopyIfFromIsNotEmpty and CopyIfToIsEmpty. They are loaded in Init and
        /// saved on OK whatever operation is selected.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCopyIfFromIsNotEmpty;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCopyIfToIsEmpty;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSiteIdFrom;
        private Infragistics.Win.Misc.UltraLabel lblSiteIdFrom;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSiteIdTo;
        private Infragistics.Win.Misc.UltraLabel lblSiteIdTo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel pnlExtractText;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private System.Windows.Forms.Panel pnlSaveImage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel4;
        private System.Windows.Forms.Panel pnlReplace;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtReplaceValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReplaceText;

        /// <summary>
        /// Builds the form, sets the caption, runs Init and shows the form modally. The using block
        /// disposes the form after ShowDialog returns, so callers read the outcome from x_Setting
        /// and the returned result.
        /// </summary>
        public static DialogResult ShowDialog(Form x_Owner, CopyFieldSetting x_Setting, Type x_FromType, Type x_ToType, string x_Title) {
            using (FCopyFileOperationEditor frm = new FCopyFileOperationEditor()) {
                frm.Text = x_Title;
                frm.Init(x_Setting, x_FromType, x_ToType);
                return frm.ShowDialog();
            }
        }

        public FCopyFileOperationEditor() {
            InitializeComponent();
        }

        /// <summary>
        /// Hides every option panel first, then shows the panel stored in the selected item's Tag.
        /// With no selection or a DataValue that is not an operation, it returns early and
        /// _CurrentShownPanel keeps its previous value. With a null Tag, all panels stay hidden and
        /// the field becomes null.
        /// </summary>
        private void cboOperation_SelectionChanged(object sender, EventArgs e) {
            foreach (Panel OpenPanel in this.panel1.Controls) {
                OpenPanel.Visible = false;
            }
            if ((this.cboOperation.SelectedItem == null)) return;
            if (!(this.cboOperation.SelectedItem.DataValue is CopyFieldOperation)) return;
            Panel x_Panel = (Panel) this.cboOperation.SelectedItem.Tag;
            if (x_Panel != null) x_Panel.Visible = true;
            _CurrentShownPanel = x_Panel;
        }

        /// <summary>
        /// Rebuilds the list from BLUtil.GetEbaySiteDescriptionCollection. Each item carries the
        /// whole key/value pair as its data and the site's long description as its text. Value is
        /// then set to the requested site.
        /// </summary>
        private void FillSiteIdComboBox(UltraComboEditor x_Cbo, SiteIdEnum x_SiteIdToSelect) {
            x_Cbo.Items.Clear();
            foreach (eBayKeyValuePair<SiteIdEnum, ElviZa.Ebay.SiteDescription> OpenEntry in BLUtil.GetEbaySiteDescriptionCollection()) x_Cbo.Items.Add(OpenEntry, OpenEntry.Value.LongDescription);
            x_Cbo.Value = x_SiteIdToSelect;
        }

        /// <summary>
        /// Rebuilds the operation list on every call. Copy, ReplaceText and ExtractText always come
        /// first and ComputeWithNumbers always comes last, with image operations in between only
        /// for ImageFile sources. Selecting the stored operation fires
        /// cboOperation_SelectionChanged, which reveals its panel, and the switch then loads that
        /// operation's own fields.
        /// </summary>
        public void Init(CopyFieldSetting x_Setting, Type x_FromType, Type x_ToType) {
            _Setting = x_Setting;
            this.cboOperation.Items.Clear();
            AddItemToCboOperation(CopyFieldOperation.Copy, null);
            AddItemToCboOperation(CopyFieldOperation.ReplaceText, this.pnlReplace);
            AddItemToCboOperation(CopyFieldOperation.ExtractText, this.pnlExtractText);
            // ImageFile to string offers saving plus both upload variants. ImageFile to
            // PictureDetails offers only UploadAsEbayImage, under a different caption. Any other
            // type pair gets no image operations.
            if (x_FromType == typeof(ImageFile) && x_ToType == typeof(string)) {
                AddItemToCboOperation(CopyFieldOperation.SaveImage, this.pnlSaveImage);
                AddItemToCboOperation(CopyFieldOperation.UploadAsEbayImage, null, Program.GetText("CopyFieldOperation_uploadasebayimage"));
                AddItemToCboOperation(CopyFieldOperation.UploadAndReturnAllEbayImageURLs, null, Program.GetText("CopyFieldOperation_uploadandreturnalleBayimageurls"));
            } else if (x_FromType == typeof(ImageFile) && x_ToType == typeof(eBay.Service.Core.Soap.PictureDetails)) {
                AddItemToCboOperation(CopyFieldOperation.UploadAsEbayImage, null, Program.GetText("CopyFieldOperation_overwriteewithuploadasebayimage"));
            }
            AddItemToCboOperation(CopyFieldOperation.ComputeWithNumbers, this.pnlSimpleMath);
            this.chkCopyIfFromIsNotEmpty.Checked = x_Setting.CopyIfFromIsNotEmpty;
            this.chkCopyIfToIsEmpty.Checked = x_Setting.CopyIfToIsEmpty;
            // Selects the item whose operation equals the stored one. If that operation was not
            // added for these types, for example SaveImage with a string source, nothing is
            // selected and no panel shows, though the switch below still fills its fields.
            foreach (ValueListItem OpenItem in cboOperation.Items) {
                if ((CopyFieldOperation) OpenItem.DataValue == x_Setting.Operation) {
                    cboOperation.SelectedItem = OpenItem;
                    break;
                }
            }
            //Special fields
            switch (x_Setting.Operation) {
                case CopyFieldOperation.SaveImage:
                    ultraTextEditor3.Text = x_Setting.OperationText;
                    break;
                case CopyFieldOperation.Copy:
                case CopyFieldOperation.UploadAsEbayImage:
                case CopyFieldOperation.UploadAndReturnAllEbayImageURLs:
                    break;
                case CopyFieldOperation.ExtractText:
                    ultraTextEditor2.Text = x_Setting.OperationText;
                    break;
                case CopyFieldOperation.ReplaceText:
                    txtReplaceValue.Text = x_Setting.ReplaceValue;
                    txtReplaceText.Text = x_Setting.ReplaceText;
                    ultraCheckEditor3.Checked = x_Setting.ReplaceUseRegex;
                    break;
                case CopyFieldOperation.ComputeWithNumbers:
                    // A null number or an empty operator leaves the editor's designer default in
                    // place instead of clearing it.
                    if (x_Setting.Number1 != null) this.ultraNumericEditor1.Value = x_Setting.Number1;
                    if (!string.IsNullOrEmpty(x_Setting.Operator)) this.ultraTextEditor1.Value = x_Setting.Operator;
                    if (x_Setting.Number2 != null) this.ultraNumericEditor2.Value = x_Setting.Number2;
                    break;
            }
        }

        private void AddItemToCboOperation(CopyFieldOperation x_Operation, Panel x_Panel) {
            AddItemToCboOperation(x_Operation, x_Panel, null);
        }

        /// <summary>
        /// A null or empty override falls back to Program.GetText with "CopyFieldOperation_" plus
        /// the enum member name, so ReplaceText looks up "CopyFieldOperation_ReplaceText". Tag
        /// stays unset for operations without a panel, which is what keeps all panels hidden for
        /// them.
        /// </summary>
        private void AddItemToCboOperation(CopyFieldOperation x_Operation, Panel x_Panel, string x_OverrideDisplayText) {
            ValueListItem tItem = new ValueListItem(x_Operation, ((x_OverrideDisplayText == "") || (x_OverrideDisplayText == null) ? Program.GetText("CopyFieldOperation_" + x_Operation) : x_OverrideDisplayText));
            if (x_Panel != null) tItem.Tag = x_Panel;
            this.cboOperation.Items.Add(tItem);
        }

        /// <summary>
        /// Writes the selected operation and only the fields that belong to it, so fields of other
        /// operations keep their earlier values in the setting. With no selection the operation is
        /// left unchanged, but the two copy flags are still saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            if (this.cboOperation.SelectedItem != null) switch ((CopyFieldOperation) this.cboOperation.SelectedItem.DataValue) {
                case CopyFieldOperation.Copy:
                    _Setting.Operation = CopyFieldOperation.Copy;
                    break;
                case CopyFieldOperation.ReplaceText:
                    _Setting.Operation = CopyFieldOperation.ReplaceText;
                    _Setting.ReplaceValue = txtReplaceValue.Text;
                    _Setting.ReplaceText = txtReplaceText.Text;
                    _Setting.ReplaceUseRegex = ultraCheckEditor3.Checked;
                    break;
                case CopyFieldOperation.ExtractText:
                    _Setting.Operation = CopyFieldOperation.ExtractText;
                    _Setting.OperationText = ultraTextEditor2.Text;
                    break;
                case CopyFieldOperation.SaveImage:
                    _Setting.Operation = CopyFieldOperation.SaveImage;
                    _Setting.OperationText = ultraTextEditor3.Text;
                    break;
                case CopyFieldOperation.UploadAsEbayImage:
                    _Setting.Operation = CopyFieldOperation.UploadAsEbayImage;
                    break;
                case CopyFieldOperation.UploadAndReturnAllEbayImageURLs:
                    _Setting.Operation = CopyFieldOperation.UploadAndReturnAllEbayImageURLs;
                    break;
                case CopyFieldOperation.ComputeWithNumbers:
                    _Setting.Operation = CopyFieldOperation.ComputeWithNumbers;
                    _Setting.Number1 = ultraNumericEditor1.Value;
                    _Setting.Operator = ultraTextEditor1.Text;
                    _Setting.Number2 = ultraNumericEditor2.Value;
                    break;
            }
            _Setting.CopyIfFromIsNotEmpty = this.chkCopyIfFromIsNotEmpty.Checked;
            _Setting.CopyIfToIsEmpty = this.chkCopyIfToIsEmpty.Checked;
            Close();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four option panels fill panel1 and start hidden, so only the selection handler
        /// decides which one shows. panel2, docked at the bottom, carries the copy flags and the
        /// site combos. btnOk and btnCancel are not declared here and come from FBaseDialog; only
        /// their Click handlers are wired.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cboOperation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tab1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlSimpleMath = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkCopyIfFromIsNotEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCopyIfToIsEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboSiteIdFrom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSiteIdFrom = new Infragistics.Win.Misc.UltraLabel();
            this.cboSiteIdTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSiteIdTo = new Infragistics.Win.Misc.UltraLabel();
            this.pnlExtractText = new System.Windows.Forms.Panel();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlSaveImage = new System.Windows.Forms.Panel();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditor3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraFormattedLinkLabel4 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlReplace = new System.Windows.Forms.Panel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtReplaceValue = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtReplaceText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize) (this.tab1)).BeginInit();
            this.tab1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSimpleMath.SuspendLayout();
            this.pnlExtractText.SuspendLayout();
            this.pnlSaveImage.SuspendLayout();
            this.pnlReplace.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 19);
            // 
            // cboOperation
            // 
            this.cboOperation.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOperation.Location = new System.Drawing.Point(110, 3);
            this.cboOperation.Name = "cboOperation";
            this.cboOperation.Size = new System.Drawing.Size(300, 21);
            this.cboOperation.TabIndex = 0;
            this.cboOperation.SelectionChanged += new System.EventHandler(this.cboOperation_SelectionChanged);
            // 
            // pnlSimpleMath
            // 
            this.pnlSimpleMath.Controls.Add(this.ultraLabel2);
            this.pnlSimpleMath.Controls.Add(this.ultraNumericEditor1);
            this.pnlSimpleMath.Controls.Add(this.ultraLabel5);
            this.pnlSimpleMath.Controls.Add(this.ultraTextEditor1);
            this.pnlSimpleMath.Controls.Add(this.ultraLabel6);
            this.pnlSimpleMath.Controls.Add(this.ultraNumericEditor2);
            this.pnlSimpleMath.Controls.Add(this.ultraLabel7);
            this.pnlSimpleMath.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlSimpleMath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSimpleMath.Name = "pnlSimpleMath";
            this.pnlSimpleMath.Visible = false;
            // 
            // pnlExtractText
            // 
            this.pnlExtractText.Controls.Add(this.label3);
            this.pnlExtractText.Controls.Add(this.ultraTextEditor2);
            this.pnlExtractText.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlExtractText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlExtractText.Name = "pnlExtractText";
            this.pnlExtractText.Visible = false;
            // 
            // pnlSaveImage
            // 
            this.pnlSaveImage.Controls.Add(this.ultraTextEditor3);
            this.pnlSaveImage.Controls.Add(this.ultraCheckEditor1);
            this.pnlSaveImage.Controls.Add(this.ultraCheckEditor2);
            this.pnlSaveImage.Controls.Add(this.ultraLabel3);
            this.pnlSaveImage.Controls.Add(this.ultraNumericEditor3);
            this.pnlSaveImage.Controls.Add(this.ultraLabel4);
            this.pnlSaveImage.Controls.Add(this.ultraNumericEditor4);
            this.pnlSaveImage.Controls.Add(this.ultraFormattedLinkLabel4);
            this.pnlSaveImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSaveImage.Name = "pnlSaveImage";
            this.pnlSaveImage.Visible = false;
            // 
            // pnlReplace
            // 
            this.pnlReplace.Controls.Add(this.ultraLabel8);
            this.pnlReplace.Controls.Add(this.txtReplaceValue);
            this.pnlReplace.Controls.Add(this.ultraLabel9);
            this.pnlReplace.Controls.Add(this.txtReplaceText);
            this.pnlReplace.Controls.Add(this.ultraCheckEditor3);
            this.pnlReplace.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlReplace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReplace.Name = "pnlReplace";
            this.pnlReplace.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlSimpleMath);
            this.panel1.Controls.Add(this.pnlExtractText);
            this.panel1.Controls.Add(this.pnlSaveImage);
            this.panel1.Controls.Add(this.pnlReplace);
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 200);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkCopyIfFromIsNotEmpty);
            this.panel2.Controls.Add(this.chkCopyIfToIsEmpty);
            this.panel2.Controls.Add(this.lblSiteIdFrom);
            this.panel2.Controls.Add(this.cboSiteIdFrom);
            this.panel2.Controls.Add(this.lblSiteIdTo);
            this.panel2.Controls.Add(this.cboSiteIdTo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 80);
            this.panel2.TabIndex = 2;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.cboOperation);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Controls.Add(this.panel2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tab1.Controls.Add(this.ultraTabPageControl1);
            this.tab1.Controls.Add(this.ultraTabPageControl2);
            this.tab1.Controls.Add(this.ultraTabPageControl3);
            this.tab1.Controls.Add(this.ultraTabPageControl4);
            this.tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab1.Name = "tab1";
            this.tab1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab1.TabPage = this.ultraTabPageControl1;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab2.TabPage = this.ultraTabPageControl2;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab3.TabPage = this.ultraTabPageControl3;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab4.TabPage = this.ultraTabPageControl4;
            this.tab1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3, ultraTab4 });
            // 
            // FCopyFileOperationEditor
            // 
            this.Controls.Add(this.tab1);
            this.Name = "FCopyFileOperationEditor";
            this.Controls.SetChildIndex(this.tab1, 0);
            this.pnlReplace.ResumeLayout(false);
            this.pnlSaveImage.ResumeLayout(false);
            this.pnlExtractText.ResumeLayout(false);
            this.pnlSimpleMath.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.tab1)).EndInit();
            this.tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
namespace ElviZa.Forms.NonMDI.Item {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Utils;
    using Utils.Sys;
    using System.Windows.Forms;
    using ElviZa.Forms.Base;
    using eBay.Service.Core.Soap;
    using ElviZa.Common;
    using Program = ElviZa.Forms.NonMDI.Misc.Program;

    /// <summary>
    /// Collects UpdateEPIDOptions flags and an eBay site, then runs
    /// EbaySynchronizer.UpdateMissingEbayCategoriesForStockItems. It processes either the stock
    /// items given to ShowForm or, when none were given, those returned by GetStockItemsWithEPIDs.
    /// The run happens inside the OK click handler, and _IsRunning guards closing while it runs.
    /// </summary>
    public class FEbayCatalogProductAutoAssign : FBaseDialogWithTab {
        #region ProcessStockItemOptions class

        /// <summary>
        /// Carries the choices from btnOK_Click to ProcessStockItems. btnOK_Click leaves
        /// StockItemDBIDsToUpdateCategories unset, so it reaches the synchronizer as null.
        /// </summary>
        private class ProcessStockItemOptions {
            public UpdateEPIDOptions UpdateEPIDOptions { get; set; }
            public bool SuggestMissingEbayCategories { get; set; }
            public eBay.Service.Core.Soap.SiteCodeType Site { get; set; }
            public List<int> StockItemDBIDsToUpdateCategories { get; set; }
        }
        #endregion

        #region Defintions
        /// <summary>
        /// True from the start of ProcessStockItems until its finally block. While set, FormClosing
        /// cancels and Cancel requests a stop instead of closing.
        /// </summary>
        private bool _IsRunning = false;
        /// <summary>
        /// Null means ProcessStockItems loads its own stock item list.
        /// </summary>
        private List<int> _StockItemDBIDs;
        /// <summary>
        /// Exists only during a run, and btnCancel_Click touches it only while _IsRunning is true.
        /// </summary>
        private StatusPublisher _StatusPublisher = null;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageInfo;
        private Utils.Sys.StatusMessageList statusMessageList1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDetailedStatusOutput;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveEPIDFromFailedStockItems;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipStockItemsWithValidEPID;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraGroupBox groupBox1;
        private Infragistics.Win.Misc.UltraGroupBox groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optProcessType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCarPartsViaProductsAPI;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseCatalogsAPI;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSuggestCategories;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSite;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipStockItemsWithEPID0;
        #endregion

        #region Constructor

        public FEbayCatalogProductAutoAssign() {
            InitializeComponent();
        }
        #endregion

        public static void ShowForm(Form x_Owner) {
            ShowForm(x_Owner, null);
        }

        /// <summary>
        /// Shows the dialog modally and disposes it in the finally block even if ShowDialog throws.
        /// </summary>
        public static void ShowForm(System.Windows.Forms.Form x_Owner, List<int> x_StockItemDBIDs) {
            FEbayCatalogProductAutoAssign frmDlg = null;
            try {
                frmDlg = new FEbayCatalogProductAutoAssign();
                frmDlg._StockItemDBIDs = x_StockItemDBIDs;
                frmDlg.ShowDialog();
            } finally {
                if (frmDlg != null) frmDlg.Dispose();
            }
        }

        /// <summary>
        /// During a run, sets the shared BLStatusPublisher.StopProcessing flag and cancels the
        /// close. The window stays open until the run ends and the user closes it again.
        /// </summary>
        private void FCarPartsCatalogFitment_FormClosing(object sender, FormClosingEventArgs e) {
            if (_IsRunning) {
                BLStatusPublisher.StopProcessing = true;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Inside a run, stops through the run's own publisher rather than the shared flag used in
        /// FormClosing. Outside a run it closes explicitly, since the button's DialogResult is
        /// None.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            if (_IsRunning) {
                _StatusPublisher.StopProcessing = true;
            } else Close();
        }

        /// <summary>
        /// Starts from UpdateEPIDOptions.Skip and ORs in one flag per checked box. For example,
        /// ticking the catalogs API and detailed output yields Skip | CatalogAPI |
        /// OutputDetailedStatus. Category suggestion is kept only when the combined flags compare
        /// greater than zero. Reading cboSite assumes an item is selected and its DataValue is a
        /// SiteCodeType. The form is shrunk to its minimum size before the run.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            ProcessStockItemOptions Options = new ProcessStockItemOptions();
            // EPID options
            Options.UpdateEPIDOptions = UpdateEPIDOptions.Skip;
            if (this.chkUseCarPartsViaProductsAPI.Checked) Options.UpdateEPIDOptions |= UpdateEPIDOptions.CarPartsViaProductsAPI;
            if (this.chkUseCatalogsAPI.Checked) Options.UpdateEPIDOptions |= UpdateEPIDOptions.CatalogAPI;
            if (this.chkRemoveEPIDFromFailedStockItems.Checked) Options.UpdateEPIDOptions |= UpdateEPIDOptions.RemoveEPIDFromFailedStockItems;
            if (this.chkSkipStockItemsWithValidEPID.Checked) Options.UpdateEPIDOptions |= UpdateEPIDOptions.SkipStockItemsWithValidEPID;
            if (this.chkSkipStockItemsWithEPID0.Checked) Options.UpdateEPIDOptions |= UpdateEPIDOptions.SkipStockItemsWithEPID0;
            // Detailed output
            if (this.chkDetailedStatusOutput.Checked) Options.UpdateEPIDOptions |= UpdateEPIDOptions.OutputDetailedStatus;
            // Categories
            Options.SuggestMissingEbayCategories = this.chkSuggestCategories.Checked && (Options.UpdateEPIDOptions > 0);
            // Site
            Options.Site = (SiteCodeType) this.cboSite.SelectedItem.DataValue;

            //Freeze
            this.Size = this.MinimumSize;

            // Runs synchronously, so the click handler returns only after the whole pass.
            ProcessStockItems(Options);
        }

        /// <summary>
        /// Creates the publisher and hooks it to the status list before any reporting. The finally
        /// block disposes the publisher and clears _IsRunning even when the synchronizer throws.
        /// The same formatted message is both reported and passed on. It goes with the chosen flags
        /// and a fixed mask of six flags that leaves out RemoveEPIDFromFailedStockItems.
        /// </summary>
        private void ProcessStockItems(ProcessStockItemOptions x_Options) {
            _IsRunning = true;

            try {
                _StatusPublisher = new StatusPublisher();
                _StatusPublisher.StatusChanged += this.statusMessageList1.StatusChanged;
                EbaySynchronizer ebaySynchronizer = new EbaySynchronizer();
                System.Collections.Generic.List<int> StockItemDBIDs;
                if (_StockItemDBIDs == null) {
                    _StatusPublisher.OutputSeverity = Severities.Success;
                    _StatusPublisher.ReportStatus(this, Program.GetText("MessageBox_RetrievingStockItemsAndEPIDInformations"), Severities.Success);
                    StockItemDBIDs = new StockItemLogic().GetStockItemsWithEPIDs();
                } else StockItemDBIDs = _StockItemDBIDs;

                _StatusPublisher.OutputSeverity = Severities.Success;
                _StatusPublisher.ReportStatus(this, string.Format(Program.GetText("MessageBox_AutomaticallyFillingEmptyOrier"), ElviZa.DAL.Global.AuctionSiteIDs.CurrentChannel), Severities.Success);
                ebaySynchronizer.UpdateMissingEbayCategoriesForStockItems(x_Options.Site, StockItemDBIDs, string.Format(Program.GetText("MessageBox_AutomaticallyFillingEmptyOrier"), ElviZa.DAL.Global.AuctionSiteIDs.CurrentChannel), false, x_Options.StockItemDBIDsToUpdateCategories, x_Options.UpdateEPIDOptions, (UpdateEPIDOptions.CatalogAPI | UpdateEPIDOptions.CarPartsViaProductsAPI | UpdateEPIDOptions.SkipStockItemsWithValidEPID | UpdateEPIDOptions.OutputDetailedStatus | UpdateEPIDOptions.SkipStockItemsWithEPID0 | UpdateEPIDOptions.QueryUnassignedStockItems), _StatusPublisher);
            } finally {
                _StatusPublisher.Dispose();
                _StatusPublisher = null;
                _IsRunning = false;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both dialog buttons get DialogResult None, so a click never closes the form by itself
        /// and closing is left to the handlers. optProcessType starts on its first item, Skip.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabPageDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboSite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabPageInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.statusMessageList1 = new Utils.Sys.StatusMessageList();
            this.chkDetailedStatusOutput = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRemoveEPIDFromFailedStockItems = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSkipStockItemsWithValidEPID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.groupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkSkipStockItemsWithEPID0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSuggestCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCatalogsAPI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCarPartsViaProductsAPI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.optProcessType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.tabPageDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.panel1);
            this.tabPageDetails.Location = new System.Drawing.Point(1, 18);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Size = new System.Drawing.Size(766, 350);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.chkSuggestCategories);
            this.panel1.Controls.Add(this.chkUseCatalogsAPI);
            this.panel1.Controls.Add(this.chkUseCarPartsViaProductsAPI);
            this.panel1.Controls.Add(this.chkSkipStockItemsWithValidEPID);
            this.panel1.Controls.Add(this.chkSkipStockItemsWithEPID0);
            this.panel1.Controls.Add(this.chkRemoveEPIDFromFailedStockItems);
            this.panel1.Controls.Add(this.cboSite);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 350);
            this.panel1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel1.TabIndex = 35;
            this.ultraLabel1.Text = "eBay-Site";
            // 
            // cboSite
            // 
            this.cboSite.Location = new System.Drawing.Point(121, 3);
            this.cboSite.Name = "cboSite";
            this.cboSite.Size = new System.Drawing.Size(420, 21);
            this.cboSite.TabIndex = 34;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.statusMessageList1);
            this.tabPageInfo.Location = new System.Drawing.Point(1, 19);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Size = new System.Drawing.Size(815, 347);
            // 
            // statusMessageList1
            // 
            this.statusMessageList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusMessageList1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.statusMessageList1.Location = new System.Drawing.Point(0, 0);
            this.statusMessageList1.Name = "statusMessageList1";
            this.statusMessageList1.Size = new System.Drawing.Size(815, 347);
            this.statusMessageList1.TabIndex = 2;
            // 
            // chkDetailedStatusOutput
            // 
            this.chkDetailedStatusOutput.Location = new System.Drawing.Point(6, 96);
            this.chkDetailedStatusOutput.Name = "chkDetailedStatusOutput";
            this.chkDetailedStatusOutput.Size = new System.Drawing.Size(331, 20);
            this.chkDetailedStatusOutput.TabIndex = 3;
            this.chkDetailedStatusOutput.Text = "Detaillierte Statusausgabe";
            // 
            // chkRemoveEPIDFromFailedStockItems
            // 
            this.chkRemoveEPIDFromFailedStockItems.Location = new System.Drawing.Point(6, 65);
            this.chkRemoveEPIDFromFailedStockItems.Name = "chkRemoveEPIDFromFailedStockItems";
            this.chkRemoveEPIDFromFailedStockItems.Size = new System.Drawing.Size(331, 25);
            this.chkRemoveEPIDFromFailedStockItems.TabIndex = 4;
            this.chkRemoveEPIDFromFailedStockItems.Text = "EPIDs bei allen nich zugeordneten Artikeln löschen";
            // 
            // chkSkipStockItemsWithValidEPID
            // 
            this.chkSkipStockItemsWithValidEPID.Location = new System.Drawing.Point(6, 20);
            this.chkSkipStockItemsWithValidEPID.Name = "chkSkipStockItemsWithValidEPID";
            this.chkSkipStockItemsWithValidEPID.Size = new System.Drawing.Size(331, 19);
            this.chkSkipStockItemsWithValidEPID.TabIndex = 5;
            this.chkSkipStockItemsWithValidEPID.Text = "Artikel mit gültigen EPID überspringen";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Font = new System.Drawing.Font("Comic Sans MS", 12F, ((System.Drawing.FontStyle) ((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(384, 7);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(302, 23);
            this.ultraFormattedLinkLabel2.TabIndex = 33;
            this.ultraFormattedLinkLabel2.Text = "Verwendung von Ebay-APIs";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkDetailedStatusOutput);
            this.groupBox1.Controls.Add(this.chkRemoveEPIDFromFailedStockItems);
            this.groupBox1.Controls.Add(this.chkSkipStockItemsWithValidEPID);
            this.groupBox1.Location = new System.Drawing.Point(40, 281);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 133);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.Text = "hA1ICnL2eYe6PRZf9wh";
            // 
            // chkSkipStockItemsWithEPID0
            // 
            this.chkSkipStockItemsWithEPID0.Location = new System.Drawing.Point(6, 42);
            this.chkSkipStockItemsWithEPID0.Name = "chkSkipStockItemsWithEPID0";
            this.chkSkipStockItemsWithEPID0.Size = new System.Drawing.Size(331, 17);
            this.chkSkipStockItemsWithEPID0.TabIndex = 6;
            this.chkSkipStockItemsWithEPID0.Text = "Artikel mit EPID=0 überspringen";
            // 
            // chkSuggestCategories
            // 
            this.chkSuggestCategories.Location = new System.Drawing.Point(46, 216);
            this.chkSuggestCategories.Name = "chkSuggestCategories";
            this.chkSuggestCategories.Size = new System.Drawing.Size(235, 19);
            this.chkSuggestCategories.TabIndex = 37;
            this.chkSuggestCategories.Text = "Fehlende Ebay-Kategorien vorschlagen";
            // 
            // chkUseCatalogsAPI
            // 
            this.chkUseCatalogsAPI.Location = new System.Drawing.Point(46, 253);
            this.chkUseCatalogsAPI.Name = "chkUseCatalogsAPI";
            this.chkUseCatalogsAPI.Size = new System.Drawing.Size(398, 20);
            this.chkUseCatalogsAPI.TabIndex = 38;
            this.chkUseCatalogsAPI.Text = "catalogs API verwenden";
            // 
            // chkUseCarPartsViaProductsAPI
            // 
            this.chkUseCarPartsViaProductsAPI.Location = new System.Drawing.Point(46, 237);
            this.chkUseCarPartsViaProductsAPI.Name = "chkUseCarPartsViaProductsAPI";
            this.chkUseCarPartsViaProductsAPI.Size = new System.Drawing.Size(466, 21);
            this.chkUseCarPartsViaProductsAPI.TabIndex = 39;
            this.chkUseCarPartsViaProductsAPI.Text = "Aktuelle Automotive Tool API verwenden";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkSkipStockItemsWithEPID0);
            this.groupBox2.Controls.Add(this.optProcessType);
            this.groupBox2.Location = new System.Drawing.Point(46, 59);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(677, 110);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.Text = "Ko0BL7yIrdPQljkISpC";
            // 
            // optProcessType
            // 
            this.optProcessType.CheckedIndex = 0;
            this.optProcessType.ItemOrigin = new System.Drawing.Point(0, 22);
            this.optProcessType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem(UpdateEPIDOptions.Skip, "S5yILjnzBvsHZjDjggF"),
            new Infragistics.Win.ValueListItem(UpdateEPIDOptions.CatalogAPI, "aVDGfIoCTtrhh3voyKW"),
            new Infragistics.Win.ValueListItem(UpdateEPIDOptions.CarPartsViaProductsAPI, "5tPOF4l6gtJ30pnNP3T")});
            this.optProcessType.ItemSpacingVertical = 15;
            this.optProcessType.Location = new System.Drawing.Point(0, 0);
            this.optProcessType.Name = "optProcessType";
            this.optProcessType.Size = new System.Drawing.Size(300, 36);
            this.optProcessType.TabIndex = 37;
            this.optProcessType.Text = "ultraOptionSet1";
            // 
            // FEbayCatalogProductAutoAssign
            // 
            this.ClientSize = new System.Drawing.Size(777, 409);
            this.Controls.Add(this.ultraFormattedLinkLabel2);
            this.Name = "FEbayCatalogProductAutoAssign";
            this.Text = "VO2O2OPyqKc8S37a1sY";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCarPartsCatalogFitment_FormClosing);
            this.Controls.SetChildIndex(this.ultraFormattedLinkLabel2, 0);
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
