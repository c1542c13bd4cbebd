/*
 * Builds a PrintSettings object from a modal form of combos, check boxes and numeric editors.
 * ShowFormDialog sets the quality flag, calls Init to fill the printer, duplex, arrangement and
 * print-mode lists, shows the form, and on OK calls Save, which reads every control into a new
 * PrintSettings; otherwise it returns null. Choosing a printer rebuilds the paper source, paper
 * size and quality lists from that printer, and each list falls back to enum-based defaults if
 * reading it throws. A shared handler keeps the colour pair and the orientation pair of check
 * boxes mutually exclusive, and the print-mode combo presets the column and row counts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using ElviZa.Config.Data;
using ElviZa.Forms.Base;
using DuplexMode = ElviZa.Config.Data.PrintSettingsDuplex;

namespace ElviZa.Forms.NonMDI.Edit
{
	/// <summary>
	/// Dialog that edits printer output settings; ShowFormDialog returns a new settings object on
	/// OK, or null on cancel.
	/// </summary>
	public class FPrinterSettingsEditor : FBaseDialog
	{
		#region Private Variables

		/// <summary>
		/// Set to true for the duration of Init while the lists and check boxes are filled.
		/// </summary>
		private bool _IsLoading = false;
		/// <summary>
		/// A single flag serves both the colour pair and the orientation pair.
		/// </summary>
		private bool _IsSyncingCheckboxes = false;

		#endregion

        #region Private Variables

        /// <summary>
        /// Copied in by ShowFormDialog before Init is called.
        /// </summary>
        private bool _AllowSetQuality = false;

        #endregion

		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPrinterName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private ElviZa.Controls.Misc.NumericEditor numCopies;
		private Infragistics.Win.Misc.UltraPanel pnlContent;
		private Infragistics.Win.Misc.UltraGroupBox grpOutput;
		private System.Windows.Forms.TableLayoutPanel tblOutput;
		private Infragistics.Win.Misc.UltraLabel lblPaperSource;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaperSource;
		private Infragistics.Win.Misc.UltraGroupBox grpFormat;
		private System.Windows.Forms.TableLayoutPanel tblFormat;
		private Infragistics.Win.Misc.UltraLabel lblPaperSize;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaperSize;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel lblDuplex;
		private Infragistics.Win.Misc.UltraLabel lblQuality;
		private Infragistics.Win.Misc.UltraLabel lblUseColor;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboQuality;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLandscapeTrue;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLandscapeFalse;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkColorTrue;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkColorFalse;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDuplex;
		private Infragistics.Win.Misc.UltraGroupBox grpMultiPageSettings;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ElviZa.Controls.Misc.NumericEditor numMultiPageCols;
		private ElviZa.Controls.Misc.NumericEditor numMultiPageRows;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboMultiPageArrangement;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboConvertPage;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCollate;
		private ElviZa.Controls.Misc.NumericEditor numMarginTop;
		private ElviZa.Controls.Misc.NumericEditor numMarginLeft;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private ElviZa.Controls.Misc.NumericEditor numMarginRight;
		private ElviZa.Controls.Misc.NumericEditor numMarginBottom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;

		#endregion

        #region Constructor

        /// <summary>
        /// The quality flag has to be set before Init so it is in place while the controls are
        /// filled.
        /// </summary>
        public static PrintSettings ShowFormDialog(Form x_Owner, PrintSettings x_PrinterSetting, bool x_AllowSetQuality)
		{
			// The using block disposes the form only after Save has read its controls, so Save
			// must run inside it, as it does here.
			using (FPrinterSettingsEditor dialog = new FPrinterSettingsEditor())
			{
				dialog._AllowSetQuality = x_AllowSetQuality;
				dialog.Init(x_PrinterSetting);

				// Save runs only on OK; any other result, including closing the window, returns
				// null and leaves the controls unread.
				if (dialog.ShowDialog(x_Owner) == DialogResult.OK)
					return dialog.Save();

				return null;
			}
		}

		public FPrinterSettingsEditor()
		{
			InitializeComponent();
		}

		#endregion

		#region UI Events

		/// <summary>
		/// Runs the print-mode handler once with null arguments, which it never reads, so the
		/// counts match the print mode selected when the form opens; with no selection (index -1)
		/// the counts stay as they are.
		/// </summary>
		private void FPrinterSettingsEditor_Load(object sender, EventArgs e)
		{
			cboConvertPage_SelectionChanged(null, null);
		}

		/// <summary>
		/// A preset overwrites any counts typed earlier, and Save reads the counts from the
		/// editors' text, so the preset is what gets stored unless the user edits it afterwards.
		/// </summary>
		private void cboConvertPage_SelectionChanged(object sender, EventArgs e)
		{
			// The indices follow the item order in FillConvertPageComboBox: index 2 is 1 x 1, and
			// indices 3 to 6 are labelled 2, 4, 9 and 16; each sets the counts its label names.
			// Indices 0 and 1 leave the counts unchanged.
			if (cboConvertPage.SelectedIndex == 2)
				numMultiPageCols.Value = numMultiPageRows.Value = 1;
			else if (cboConvertPage.SelectedIndex == 3)
				numMultiPageCols.Value = numMultiPageRows.Value = 2;
			else if (cboConvertPage.SelectedIndex == 4)
				numMultiPageCols.Value = numMultiPageRows.Value = 4;
			else if (cboConvertPage.SelectedIndex == 5)
				numMultiPageCols.Value = numMultiPageRows.Value = 9;
			else if (cboConvertPage.SelectedIndex == 6)
				numMultiPageCols.Value = numMultiPageRows.Value = 16;
		}

		#endregion

		#region Public Functions

		/// <summary>
		/// The paper source, size and quality lists stay empty after Init, because only
		/// cboPrinterName_SelectionChanged fills them once a printer is selected.
		/// </summary>
		public void Init(PrintSettings x_PrintSettings)
		{
			_IsLoading = true;

			FillPrinterNameComboBox();
			FillDuplexComboBox();
			FillMultiPageArrangementComboBox();
			FillConvertPageComboBox();

			// Both boxes of the pair are set explicitly, so their states are known without relying
			// on the sync handler.
			chkLandscapeTrue.Checked = x_PrintSettings.UseLandscape;
			chkLandscapeFalse.Checked = !x_PrintSettings.UseLandscape;

			_IsLoading = false;
		}

		private void InitCapabilities(PrintSettings x_PrinterSettings)
		{
			if (string.IsNullOrEmpty(cboPrinterName.Text))
				return;

			PrinterSettings ps = new PrinterSettings();
			ps.PrinterName = x_PrinterSettings.PrinterName;
		}

		#endregion

		#region UI Events

		/// <summary>
		/// Before-change sets the re-entry flag and CheckedChanged clears it, so the flag is set
		/// while the partner box gets updated.
		/// </summary>
		private void SyncedCheckBox_BeforeCheckStateChanged(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_IsSyncingCheckboxes)
				return;

			_IsSyncingCheckboxes = true;
		}

		private void SyncedCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Only the four pair boxes have this handler wired in InitializeComponent, so the cast
			// always finds an UltraCheckEditor here.
			Infragistics.Win.UltraWinEditors.UltraCheckEditor senderCheckbox = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;
			Infragistics.Win.UltraWinEditors.UltraCheckEditor relatedCheckbox;

			// The partner is found by reference; any sender that is not a colour box is treated as
			// part of the orientation pair.
			if (senderCheckbox == chkColorTrue)
				relatedCheckbox = chkColorFalse;
			else if (senderCheckbox == chkColorFalse)
				relatedCheckbox = chkColorTrue;
			else
				relatedCheckbox = senderCheckbox == chkLandscapeTrue ? chkLandscapeFalse : chkLandscapeTrue;

			// The partner box always gets the opposite state, keeping exactly one box of each pair
			// checked.
			relatedCheckbox.Checked = !senderCheckbox.Checked;

			// Setting the partner raises its own CheckedChanged, which assigns this box the value
			// it already has, so the change settles after one round; the flag is then cleared.
			_IsSyncingCheckboxes = false;
		}

		#endregion
		#region UI Events

		private void cboPrinterName_SelectionChanged(object sender, EventArgs e)
		{
			// An empty name, for example before any printer is picked, leaves the dependent lists
			// as they are.
			if (cboPrinterName.Text == "")
				return;

			// Paper sources, sizes and qualities depend on the printer, so all three lists are
			// cleared and rebuilt for the newly selected name.
			PrinterSettings ps = new PrinterSettings();
			// The paper sources, sizes and resolutions below are read for this name; if reading
			// them throws, each fill method switches to its default list.
			ps.PrinterName = cboPrinterName.Text;

			// Clearing first keeps entries of the previously selected printer out of the lists.
			cboPaperSource.Items.Clear();
			cboPaperSize.Items.Clear();
			cboQuality.Items.Clear();

			// Each fill is independent, so one list can fall back to defaults while the others
			// show the printer's real entries.
			FillPaperSourceComboBox(ps);
			FillPaperSizeComboBox(ps);
			FillQualityComboBox(ps);
		}
		
		public PrintSettings Save()
		{
			// Every call builds a fresh object; the PrintSettings passed to Init is not changed.
			PrintSettings settings = new PrintSettings();

			// This is the combo text, which stays empty if no printer was chosen.
			settings.PrinterName = cboPrinterName.Text;
			// Enum-backed combos store a FieldInfoEntry, and the enum value is read back from its
			// field description.
			settings.Duplex = PathFormattingAttributes.GetTypeValueFromCustomAttribute<DuplexMode>(cboDuplex.SelectedItemTag() as FieldInfoEntry, mi => mi.Description);

			// Only the True box of each pair is read; the False box is always its opposite.
			settings.UseLandscape = chkLandscapeTrue.Checked;
			settings.UseColor = chkColorTrue.Checked;
			settings.CollateCopies = chkCollate.Checked;

			// Thousand separators are removed before parsing, so for example "1.000" becomes 1000.
			// An empty text throws a FormatException.
			settings.MultiPageCols = int.Parse(numMultiPageCols.Text.Replace(".", ""));
			settings.MultiPageRows = int.Parse(numMultiPageRows.Text.Replace(".", ""));
			// GraphicsUnit members are used only as keys for the arrangement and print-mode
			// options; their unit meaning is not used.
			settings.MultiPageArrangement = PathFormattingAttributes.GetTypeValueFromCustomAttribute<GraphicsUnit>(cboMultiPageArrangement.SelectedItemTag() as FieldInfoEntry, mi => mi.Description).ToMultiPageArrangement();
			settings.ConvertPage = PathFormattingAttributes.GetTypeValueFromCustomAttribute<GraphicsUnit>(cboConvertPage.SelectedItemTag() as FieldInfoEntry, mi => mi.Description).ToConvertPage();

			// Convert.ToInt32 parses the text as it stands, without the dot removal used for the
			// counts above; a null text gives 0 and non-numeric text throws FormatException.
			settings.MarginLeft = Convert.ToInt32(numMarginLeft.Text);
			settings.MarginTop = Convert.ToInt32(numMarginTop.Text);
			settings.MarginRight = Convert.ToInt32(numMarginRight.Text);
			settings.MarginBottom = Convert.ToInt32(numMarginBottom.Text);

			// Convert.ToInt16 accepts at most 32767 copies; larger text throws OverflowException.
			settings.Copies = Convert.ToInt16(numCopies.Text);
			// When the combo was filled with defaults, the tags are FieldInfo or enum values, so
			// these casts yield null.
			settings.DefaultPageSettings.PaperSource = cboPaperSource.SelectedItemTag() as PaperSource;
			settings.DefaultPageSettings.PaperSize = cboPaperSize.SelectedItemTag() as PaperSize;

			// FillQualityComboBoxWithDefaults tags Draft and High with PrinterResolutionKind
			// values, so after that fallback this cast also gives null.
			settings.DefaultPageSettings.PrinterResolution = cboQuality.SelectedItemTag() as PrinterResolution;

			return settings;
		}

		#endregion

		#region Control Fillings

		/// <summary>
		/// Each installed printer name is used both as display text and as tag.
		/// </summary>
		private void FillPrinterNameComboBox()
		{
			foreach (string device in PrinterSettings.InstalledPrinters)
				cboPrinterName.ItemTag(device, device);
		}

		private void FillDuplexComboBox()
		{
			// Only enum fields with a DescriptionAttribute are listed; the rest are skipped.
			foreach (System.Reflection.FieldInfo fi in typeof(DuplexMode).GetFields())
			{
				DescriptionAttribute desc = Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)) as DescriptionAttribute;
				if (desc == null)
					continue;
				// The tag keeps the FieldInfo, so Save can map the chosen item back to a
				// PrintSettingsDuplex value through its description.
				cboDuplex.ItemTag(fi.Name, new FieldInfoEntry() { DisplayText = desc.Description, Value = fi});
			}
		}

		/// <summary>
		/// Each option carries the matching GraphicsUnit field in its tag, which Save reads back
		/// and converts with ToMultiPageArrangement.
		/// </summary>
		private void FillMultiPageArrangementComboBox()
		{
			cboMultiPageArrangement.ItemTag(GraphicsUnit.Display, new FieldInfoEntry() { DisplayText = "Horizontal von links nach rechts", Value = typeof(GraphicsUnit).GetField("Display") });
			cboMultiPageArrangement.ItemTag(GraphicsUnit.Document, new FieldInfoEntry() { DisplayText = "Horizontal von rechts nach links", Value = typeof(GraphicsUnit).GetField("Document") });
			cboMultiPageArrangement.ItemTag(GraphicsUnit.Inch, new FieldInfoEntry() { DisplayText = "Zunächst von links nach rechts, dann abwälts", Value = typeof(GraphicsUnit).GetField("Inch") });
			cboMultiPageArrangement.ItemTag(GraphicsUnit.Millimeter, new FieldInfoEntry() { DisplayText = "Zuerst von oben nach unten, dann nach rechts", Value = typeof(GraphicsUnit).GetField("Millimeter") });
			cboMultiPageArrangement.ItemTag(GraphicsUnit.Point, new FieldInfoEntry() { DisplayText = "Zuerst von unten nach oben, dann nach rechts", Value = typeof(GraphicsUnit).GetField("Point") });
		}

		/// <summary>
		/// Inserting or reordering items here shifts the positions that
		/// cboConvertPage_SelectionChanged tests, and the counts it presets would then no longer
		/// match the labels.
		/// </summary>
		private void FillConvertPageComboBox()
		{
			cboConvertPage.ItemTag(GraphicsUnit.Display, new FieldInfoEntry() { DisplayText = LocalizedStrings.DirectPrint.GetValue(), Value = typeof(GraphicsUnit).GetField("Display") });
			cboConvertPage.ItemTag(GraphicsUnit.Point, new FieldInfoEntry() { DisplayText = LocalizedStrings.PrintInPdf.GetValue(), Value = typeof(GraphicsUnit).GetField("Point") });
			cboConvertPage.ItemTag(GraphicsUnit.Document, new FieldInfoEntry() { DisplayText = LocalizedStrings.PrintMultiplePages.GetValue() + " 1 x 1", Value = typeof(GraphicsUnit).GetField("Document") });
			cboConvertPage.ItemTag(GraphicsUnit.Inch, new FieldInfoEntry() { DisplayText = LocalizedStrings.PrintMultiplePages.GetValue() + " 2 x 2", Value = typeof(GraphicsUnit).GetField("Inch") });
			cboConvertPage.ItemTag(GraphicsUnit.Millimeter, new FieldInfoEntry() { DisplayText = LocalizedStrings.PrintMultiplePages.GetValue() + " 4 x 4", Value = typeof(GraphicsUnit).GetField("Millimeter") });
			cboConvertPage.ItemTag(GraphicsUnit.World, new FieldInfoEntry() { DisplayText = LocalizedStrings.PrintMultiplePages.GetValue() + " 9 x 9", Value = typeof(GraphicsUnit).GetField("World") });
			cboConvertPage.ItemTag(GraphicsUnit.Pixel, new FieldInfoEntry() { DisplayText = LocalizedStrings.PrintMultiplePages.GetValue() + " 16 x 16", Value = typeof(GraphicsUnit).GetField("Pixel") });
		}

		private void FillPaperSourceComboBox(PrinterSettings x_PrinterSetting)
		{
			// If reading the printer's sources throws, the catch adds the default list; items
			// added before the failure stay in the combo.
			try
			{
				foreach (PaperSource paperSource in x_PrinterSetting.PaperSources)
					cboPaperSource.ItemTag(paperSource.Kind.ToString(), paperSource);

				foreach (PaperSource s in x_PrinterSetting.PaperSources)
				{
					// This preselects a source whose kind code equals the combo's Tag. The Tag
					// must therefore hold a boxed int for anything to be selected.
					if (s.Kind.GetHashCode().Equals(this.cboPaperSource.Tag))
					{
						// Selects the item whose tag is this PaperSource; the break keeps the
						// first match.
						this.cboPaperSource.SelectedItemTag(s);
						break;
					}
				}
			}
			catch
			{
				this.FillPaperSourceComboBoxWithDefaults();
			}
		}

		/// <summary>
		/// Fallback list with one item for each PaperSourceKind member, tagged with its FieldInfo
		/// instead of a PaperSource.
		/// </summary>
		private void FillPaperSourceComboBoxWithDefaults()
		{
			foreach (System.Reflection.FieldInfo fi in typeof(PaperSourceKind).GetFields())
			{
				// Reflection on an enum also returns the instance field "value__", which is not a
				// member, so it is skipped.
				if (fi.Name.CompareTo("value__") != 0)
					cboPaperSource.ItemTag(fi.Name, fi);
			}
		}

		/// <summary>
		/// Uses the same pattern as the paper sources: it lists every size by paper name,
		/// preselects by kind code against the combo Tag, and falls back to PaperKind names on
		/// failure.
		/// </summary>
		private void FillPaperSizeComboBox(PrinterSettings x_PrinterSetting)
		{
			try
			{
				foreach (PaperSize paperSize in x_PrinterSetting.PaperSizes)
					cboPaperSize.ItemTag(paperSize.PaperName, paperSize);

				foreach (PaperSize s in x_PrinterSetting.PaperSizes)
				{
					if (s.Kind.GetHashCode().Equals(this.cboPaperSize.Tag))
					{
						this.cboPaperSize.SelectedItemTag(s);
						break;
					}
				}
			}
			catch
			{
				this.FillPaperSizeComboBoxWithDefaults();
			}
		}

		private void FillPaperSizeComboBoxWithDefaults()
		{
			foreach (System.Reflection.FieldInfo fi in typeof(PaperKind).GetFields())
			{
				// value__ is skipped here for the same reason as in the paper source defaults.
				if (fi.Name.CompareTo("value__") != 0)
					cboPaperSize.ItemTag( fi.Name, fi);
			}
		}

		private void FillQualityComboBox(PrinterSettings x_PrinterSetting)
		{
            cboQuality.DisplayMember = "Name";
            cboQuality.ValueMember = "HighResolution";

			try
			{
				// Entries are labelled only by kind, so several resolutions of one kind, for
				// example two Custom entries, appear with the same text.
				foreach (PrinterResolution s in x_PrinterSetting.PrinterResolutions)
					cboQuality.ItemTag(GetPrinterResolutionKindDisplayText(s.Kind), s);
			}
			catch
			{
				this.FillQualityComboBoxWithDefaults();
			}
		}

		/// <summary>
		/// Only two entries are offered when the printer's resolutions cannot be read.
		/// </summary>
		private void FillQualityComboBoxWithDefaults()
		{
			cboQuality.ItemTag(GetPrinterResolutionKindDisplayText(PrinterResolutionKind.Draft), PrinterResolutionKind.Draft);
			cboQuality.ItemTag(GetPrinterResolutionKindDisplayText(PrinterResolutionKind.High), PrinterResolutionKind.High);
		}

		private string GetPrinterResolutionKindDisplayText(PrinterResolutionKind x_PrinterResolutionKind)
		{
			switch (x_PrinterResolutionKind)
			{
				case PrinterResolutionKind.Custom: return LocalizedStrings.PrinterSettings_Quality_Custom.GetValue();
				case PrinterResolutionKind.Draft: return LocalizedStrings.PrinterSettings_Quality_Draft.GetValue();
				case PrinterResolutionKind.High: return LocalizedStrings.PrinterSettings_Quality_High.GetValue();
				case PrinterResolutionKind.Low: return LocalizedStrings.PrinterSettings_Quality_Low.GetValue();
				case PrinterResolutionKind.Medium: return LocalizedStrings.PrinterSettings_Quality_Medium.GetValue();
			}
			// Kinds not handled above are shown by their enum name.
			return x_PrinterResolutionKind.ToString();
		}

		#endregion

		#region UI Events

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseDialogAndSetDialogResultCancel();
		}

        private void btnOk_Click(object sender, EventArgs e)
		{
			// OK only closes the form; ShowFormDialog reads the controls through Save after
			// ShowDialog returns.
			this.CloseDialogAndSetDialogResultOK();
		}

        #endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			// The container also owns the tooltip manager, which is created with it in
			// InitializeComponent.
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cboPrinterName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.numCopies = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.chkCollate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grpOutput = new Infragistics.Win.Misc.UltraGroupBox();
			this.tblOutput = new System.Windows.Forms.TableLayoutPanel();
			this.lblPaperSource = new Infragistics.Win.Misc.UltraLabel();
			this.cboPaperSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblDuplex = new Infragistics.Win.Misc.UltraLabel();
			this.cboDuplex = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblQuality = new Infragistics.Win.Misc.UltraLabel();
			this.cboQuality = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblUseColor = new Infragistics.Win.Misc.UltraLabel();
			this.chkColorTrue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkColorFalse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.grpFormat = new Infragistics.Win.Misc.UltraGroupBox();
			this.tblFormat = new System.Windows.Forms.TableLayoutPanel();
			this.lblPaperSize = new Infragistics.Win.Misc.UltraLabel();
			this.cboPaperSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.chkLandscapeTrue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkLandscapeFalse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.numMarginLeft = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.numMarginTop = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.numMarginRight = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.numMarginBottom = new ElviZa.Controls.Misc.NumericEditor();
			this.grpMultiPageSettings = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.cboConvertPage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.numMultiPageCols = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.numMultiPageRows = new ElviZa.Controls.Misc.NumericEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.cboMultiPageArrangement = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.pnlContent.ClientArea.SuspendLayout();
			this.pnlContent.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpOutput.SuspendLayout();
			this.tblOutput.SuspendLayout();
			this.grpFormat.SuspendLayout();
			this.tblFormat.SuspendLayout();
			this.grpMultiPageSettings.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlContent
			// 
			this.pnlContent.ClientArea.Controls.Add(this.grpMultiPageSettings);
			this.pnlContent.ClientArea.Controls.Add(this.grpFormat);
			this.pnlContent.ClientArea.Controls.Add(this.grpOutput);
			this.pnlContent.ClientArea.Controls.Add(this.tableLayoutPanel1);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlContent.Name = "pnlContent";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cboPrinterName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.numCopies, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ultraLabel14, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.chkCollate, 1, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 90);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Text = "Drucker:";
			// 
			// cboPrinterName
			// 
			this.cboPrinterName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboPrinterName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPrinterName.Name = "cboPrinterName";
			this.cboPrinterName.SelectionChanged += new System.EventHandler(this.cboPrinterName_SelectionChanged);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Text = "Kopien:";
			// 
			// numCopies
			// 
			this.numCopies.Name = "numCopies";
			// 
			// ultraLabel14
			// 
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Text = "Sortieren:";
			// 
			// chkCollate
			// 
			this.chkCollate.Name = "chkCollate";
			this.chkCollate.Text = "Exemplare sortieren";
			// 
			// grpOutput
			// 
			this.grpOutput.Controls.Add(this.tblOutput);
			this.grpOutput.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpOutput.Name = "grpOutput";
			this.grpOutput.Size = new System.Drawing.Size(420, 140);
			this.grpOutput.Text = "Ausgabe";
			// 
			// tblOutput
			// 
			this.tblOutput.ColumnCount = 3;
			this.tblOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tblOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblOutput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblOutput.Controls.Add(this.lblPaperSource, 0, 0);
			this.tblOutput.Controls.Add(this.cboPaperSource, 1, 0);
			this.tblOutput.SetColumnSpan(this.cboPaperSource, 2);
			this.tblOutput.Controls.Add(this.lblDuplex, 0, 1);
			this.tblOutput.Controls.Add(this.cboDuplex, 1, 1);
			this.tblOutput.SetColumnSpan(this.cboDuplex, 2);
			this.tblOutput.Controls.Add(this.lblQuality, 0, 2);
			this.tblOutput.Controls.Add(this.cboQuality, 1, 2);
			this.tblOutput.SetColumnSpan(this.cboQuality, 2);
			this.tblOutput.Controls.Add(this.lblUseColor, 0, 3);
			this.tblOutput.Controls.Add(this.chkColorTrue, 1, 3);
			this.tblOutput.Controls.Add(this.chkColorFalse, 2, 3);
			this.tblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblOutput.Name = "tblOutput";
			this.tblOutput.RowCount = 4;
			// 
			// lblPaperSource
			// 
			this.lblPaperSource.Name = "lblPaperSource";
			this.lblPaperSource.Text = "Papierzufuhr:";
			// 
			// cboPaperSource
			// 
			this.cboPaperSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboPaperSource.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPaperSource.Name = "cboPaperSource";
			// 
			// lblDuplex
			// 
			this.lblDuplex.Name = "lblDuplex";
			this.lblDuplex.Text = "Duplex:";
			// 
			// cboDuplex
			// 
			this.cboDuplex.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboDuplex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboDuplex.Name = "cboDuplex";
			// 
			// lblQuality
			// 
			this.lblQuality.Name = "lblQuality";
			this.lblQuality.Text = "Qualität:";
			// 
			// cboQuality
			// 
			this.cboQuality.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboQuality.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboQuality.Name = "cboQuality";
			// 
			// lblUseColor
			// 
			this.lblUseColor.Name = "lblUseColor";
			this.lblUseColor.Text = "Farbe:";
			// 
			// chkColorTrue
			// 
			this.chkColorTrue.Name = "chkColorTrue";
			this.chkColorTrue.Text = "Farbig";
			this.chkColorTrue.BeforeCheckStateChanged += new System.ComponentModel.CancelEventHandler(this.SyncedCheckBox_BeforeCheckStateChanged);
			this.chkColorTrue.CheckedChanged += new System.EventHandler(this.SyncedCheckBox_CheckedChanged);
			// 
			// chkColorFalse
			// 
			this.chkColorFalse.Name = "chkColorFalse";
			this.chkColorFalse.Text = "Schwarzweiß";
			this.chkColorFalse.BeforeCheckStateChanged += new System.ComponentModel.CancelEventHandler(this.SyncedCheckBox_BeforeCheckStateChanged);
			this.chkColorFalse.CheckedChanged += new System.EventHandler(this.SyncedCheckBox_CheckedChanged);
			// 
			// grpFormat
			// 
			this.grpFormat.Controls.Add(this.tblFormat);
			this.grpFormat.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpFormat.Name = "grpFormat";
			this.grpFormat.Size = new System.Drawing.Size(420, 200);
			this.grpFormat.Text = "Format";
			// 
			// tblFormat
			// 
			this.tblFormat.ColumnCount = 3;
			this.tblFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tblFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblFormat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblFormat.Controls.Add(this.lblPaperSize, 0, 0);
			this.tblFormat.Controls.Add(this.cboPaperSize, 1, 0);
			this.tblFormat.SetColumnSpan(this.cboPaperSize, 2);
			this.tblFormat.Controls.Add(this.ultraLabel7, 0, 1);
			this.tblFormat.Controls.Add(this.chkLandscapeTrue, 1, 1);
			this.tblFormat.Controls.Add(this.chkLandscapeFalse, 2, 1);
			this.tblFormat.Controls.Add(this.ultraLabel9, 0, 2);
			this.tblFormat.Controls.Add(this.numMarginLeft, 1, 2);
			this.tblFormat.Controls.Add(this.ultraLabel10, 0, 3);
			this.tblFormat.Controls.Add(this.numMarginTop, 1, 3);
			this.tblFormat.Controls.Add(this.ultraLabel11, 0, 4);
			this.tblFormat.Controls.Add(this.numMarginRight, 1, 4);
			this.tblFormat.Controls.Add(this.ultraLabel13, 0, 5);
			this.tblFormat.Controls.Add(this.numMarginBottom, 1, 5);
			this.tblFormat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblFormat.Name = "tblFormat";
			this.tblFormat.RowCount = 6;
			// 
			// lblPaperSize
			// 
			this.lblPaperSize.Name = "lblPaperSize";
			this.lblPaperSize.Text = "Papierformat:";
			// 
			// cboPaperSize
			// 
			this.cboPaperSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboPaperSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboPaperSize.Name = "cboPaperSize";
			// 
			// ultraLabel7
			// 
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Text = "Ausrichtung:";
			// 
			// chkLandscapeTrue
			// 
			this.chkLandscapeTrue.Name = "chkLandscapeTrue";
			this.chkLandscapeTrue.Text = "Querformat";
			this.chkLandscapeTrue.BeforeCheckStateChanged += new System.ComponentModel.CancelEventHandler(this.SyncedCheckBox_BeforeCheckStateChanged);
			this.chkLandscapeTrue.CheckedChanged += new System.EventHandler(this.SyncedCheckBox_CheckedChanged);
			// 
			// chkLandscapeFalse
			// 
			this.chkLandscapeFalse.Name = "chkLandscapeFalse";
			this.chkLandscapeFalse.Text = "Hochformat";
			this.chkLandscapeFalse.BeforeCheckStateChanged += new System.ComponentModel.CancelEventHandler(this.SyncedCheckBox_BeforeCheckStateChanged);
			this.chkLandscapeFalse.CheckedChanged += new System.EventHandler(this.SyncedCheckBox_CheckedChanged);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Text = "Rand links:";
			// 
			// numMarginLeft
			// 
			this.numMarginLeft.Name = "numMarginLeft";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Text = "Rand oben:";
			// 
			// numMarginTop
			// 
			this.numMarginTop.Name = "numMarginTop";
			// 
			// ultraLabel11
			// 
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Text = "Rand rechts:";
			// 
			// numMarginRight
			// 
			this.numMarginRight.Name = "numMarginRight";
			// 
			// ultraLabel13
			// 
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Text = "Rand unten:";
			// 
			// numMarginBottom
			// 
			this.numMarginBottom.Name = "numMarginBottom";
			// 
			// grpMultiPageSettings
			// 
			this.grpMultiPageSettings.Controls.Add(this.tableLayoutPanel2);
			this.grpMultiPageSettings.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpMultiPageSettings.Name = "grpMultiPageSettings";
			this.grpMultiPageSettings.Size = new System.Drawing.Size(420, 140);
			this.grpMultiPageSettings.Text = "Mehrere Seiten";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel8, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.cboConvertPage, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel3, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.numMultiPageCols, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel4, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.numMultiPageRows, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel6, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.cboMultiPageArrangement, 1, 3);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Text = "Druckart:";
			// 
			// cboConvertPage
			// 
			this.cboConvertPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboConvertPage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboConvertPage.Name = "cboConvertPage";
			this.cboConvertPage.SelectionChanged += new System.EventHandler(this.cboConvertPage_SelectionChanged);
			// 
			// ultraLabel3
			// 
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Text = "Spalten:";
			// 
			// numMultiPageCols
			// 
			this.numMultiPageCols.Name = "numMultiPageCols";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Text = "Zeilen:";
			// 
			// numMultiPageRows
			// 
			this.numMultiPageRows.Name = "numMultiPageRows";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Text = "Anordnung:";
			// 
			// cboMultiPageArrangement
			// 
			this.cboMultiPageArrangement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboMultiPageArrangement.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboMultiPageArrangement.Name = "cboMultiPageArrangement";
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// FPrinterSettingsEditor
			// 
			this.ClientSize = new System.Drawing.Size(440, 660);
			this.Controls.Add(this.pnlContent);
			this.Name = "FPrinterSettingsEditor";
			this.Text = "Druckereinstellungen";
			this.Load += new System.EventHandler(this.FPrinterSettingsEditor_Load);
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.grpMultiPageSettings.ResumeLayout(false);
			this.tblFormat.ResumeLayout(false);
			this.grpFormat.ResumeLayout(false);
			this.tblOutput.ResumeLayout(false);
			this.grpOutput.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.pnlContent.ClientArea.ResumeLayout(false);
			this.pnlContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
    }
}
