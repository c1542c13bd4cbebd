/*
 * Binds one overlay settings object to a panel of controls: alignment combos, numeric editors for
 * padding, border, width and height with unit combos, an opacity slider, a transparency colour
 * picker and an image selector. Init stores the settings, fills the combos and then adds data
 * bindings, so edits are written straight into the object the caller passed in. Changes from the
 * numeric editors, the image selector and the slider go through UpdateGui_PreviewPicture, which
 * sets a refresh flag and, on forced calls, enables or disables the settings table. The picker's
 * dropper button arms a one-shot mode in which the next click on the preview copies a pixel colour
 * into the picker.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Config;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Editor panel for one ImageOverlaySettings object; Init must be called before use, because
    /// the combobox fill methods and the data bindings read the settings without a null check.
    /// </summary>
    public class ImageOverlaySettingsEditor : UserControl
    {
        #region Fields

        private Image _PreviewImage;
        /// <summary>
        /// The object being edited; it is null until Init, and the bindings write into this same
        /// reference.
        /// </summary>
        private ImageOverlaySettings _OverlaySettings;
        /// <summary>
        /// Only ever set here; no shown code reads it, so a settings change marks the preview as
        /// stale rather than redrawing it directly.
        /// </summary>
        private bool _UpdatePreviewPicture;
        /// <summary>
        /// One-shot flag: set by the colour picker's dropper button and cleared by the next click
        /// on the preview, whether or not that click lands on the image.
        /// </summary>
        private bool _ColorPickingMode;
        /// <summary>
        /// Owned by this control: Dispose releases it and sets it to null.
        /// </summary>
        private Image _ImageSample;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer controls only; nothing is bound until Init is called.
        /// </summary>
        public ImageOverlaySettingsEditor()
        {
            this.InitializeComponent();

            // Runs before Init, when _OverlaySettings is still null, so only the flag is set and
            // the panel's enabled state is left alone.
            this.UpdateGui_PreviewPicture(true);
        }

        #endregion

        #region Event handler

        /// <summary>
        /// While the box is unchecked the picker is disabled, so its dropper button cannot arm
        /// picking mode.
        /// </summary>
        private void chkUseTransparencyColor_CheckedChanged(object sender, EventArgs e)
        {
            this.cpTransparencyColor.Enabled = chkUseTransparencyColor.Checked;
        }

        /// <summary>
        /// Event handler for mouse-click on preview picture box
        /// </summary>
        /// <param name="sender">The sender of the event</param>
        /// <param name="e">A MouseEventArgs that contains event data.</param>
        private void ultraPictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Ordinary clicks on the preview are ignored unless the dropper button was pressed
            // first.
            if (this._ColorPickingMode == false)
                return;

            // Cleared first, so the user has to press the dropper again before each pick.
            this._ColorPickingMode = false;

            // Maps the click from control coordinates to pixel coordinates of the image, which is
            // scaled and centred; with no image the control's own size is used as the bounds.
            Point p = MyDisplayHelper.CalcPosition(e.Location, e, ContentAlignment.TopLeft, e.Location, (this.ultraPictureBox1.Image == null) ? new Rectangle(new Point(0, 0), this.ultraPictureBox1.Size) : new Rectangle(new Point(0, 0), ((Bitmap)this.ultraPictureBox1.Image).Size));
            // The mapped point can fall on the margin around a scaled image, so anything outside
            // the bitmap is discarded before GetPixel, which would throw on out-of-range
            // coordinates.
            if (this.ultraPictureBox1.Image == null || p.X < 0 || p.Y < 0 || p.X >= ((Bitmap)this.ultraPictureBox1.Image).Width || p.Y >= ((Bitmap)this.ultraPictureBox1.Image).Height)
                return;

            // The colour is written to the picker, and its binding (OnPropertyChanged) passes it
            // to TransparencyColor at once.
            this.cpTransparencyColor.Color = ((Bitmap)this.ultraPictureBox1.Image).GetPixel(p.X, p.Y);
        }

        /// <summary>
        /// e.Button.Key is not checked, so any editor button on the picker arms picking mode.
        /// </summary>
        private void cpTransparencyColor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this._ColorPickingMode = true;
        }

        /// <summary>
        /// The opacity slider forces an update only on mouse release, not for every tick while
        /// dragging.
        /// </summary>
        private void tbOpacity_MouseUp(object sender, MouseEventArgs e)
        {
            // Because the call is forced, releasing the slider also syncs the table's enabled
            // state with the overlay's Enabled flag again.
            this.UpdateGui_PreviewPicture(true);
        }

        /// <summary>
        /// Shared by the DoubleValueChanged events of the four numeric editors; the call is not
        /// forced, so it only marks the preview.
        /// </summary>
        private void settingControl_Changed(object sender, EventArgs e)
        {
            this.UpdateGui_PreviewPicture();
        }

        /// <summary>
        /// Only marks the preview; the new file name reaches the settings through the ImageName
        /// binding.
        /// </summary>
        private void imageSelector1_SelectedImageChanged(object sender, EventArgs e)
        {
            this.UpdateGui_PreviewPicture();
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Call once per editor instance: a second call adds the same bindings again, and WinForms
        /// throws ArgumentException for a property that is already bound.
        /// </summary>
        public void Init(ImageOverlaySettings x_OverlaySettings)
        {
            this._OverlaySettings = x_OverlaySettings;

            this.FillHAlignCombobox();
            this.FillVAlignCombobox();
            this.FillMeasureValueUnitCombobox(cboOverlayPaddingUnit);
            this.FillMeasureValueUnitCombobox(cboHeightUnit);
            this.FillMeasureValueUnitCombobox(cboWidthUnit);
            this.FillMeasureValueUnitCombobox(cboBorderUnit);

            this.InitDatabinding();
            // Forced, so the table's enabled state matches the overlay that was just loaded.
            this.UpdateGui_PreviewPicture(true);
        }

        #endregion

        #region Private functions
        /// <summary>
        /// Only marks the preview for refresh; a forced call also enables or disables the whole
        /// settings table to match the overlay's Enabled flag.
        /// </summary>
        private void UpdateGui_PreviewPicture(bool x_ForceUpdate = false)
        {
            this._UpdatePreviewPicture = true;

            if (x_ForceUpdate && this._OverlaySettings != null)
                this.tableLayoutPanel1.Enabled = this._OverlaySettings.Enabled;
        }

        /// <summary>
        /// Lists the three vertical alignments with German labels, with the enum as Id and the
        /// label as Value.
        /// </summary>
        private void FillVAlignCombobox()
        {
            var dataSource = new List<IdValuePair<ImageOverlaySettings.TVAlign>>();

            dataSource.Add(new IdValuePair<ImageOverlaySettings.TVAlign>(ImageOverlaySettings.TVAlign.Top, "Oben"));
            dataSource.Add(new IdValuePair<ImageOverlaySettings.TVAlign>(ImageOverlaySettings.TVAlign.Middle, "Mitte"));
            dataSource.Add(new IdValuePair<ImageOverlaySettings.TVAlign>(ImageOverlaySettings.TVAlign.Bottom, "Unten"));

            // DisplayMember and ValueMember name the IdValuePair properties, so the combo's Value
            // is the enum itself, and the VAlign binding can store it without conversion.
            this.cboVAlign.DataSource = dataSource;
            this.cboVAlign.DisplayMember = "Value";
            this.cboVAlign.ValueMember = "Id";
            // Selects the stored alignment right after the items are set so the combo shows a
            // value before the binding is added.
            this.cboVAlign.Value = this._OverlaySettings.VAlign;
        }

        /// <summary>
        /// Same pattern as FillVAlignCombobox for left, centre and right; it reads HAlign from the
        /// settings, so it also needs Init to have stored them.
        /// </summary>
        private void FillHAlignCombobox()
        {
            var dataSource = new List<IdValuePair<ImageOverlaySettings.THAlign>>();

            dataSource.Add(new IdValuePair<ImageOverlaySettings.THAlign>(ImageOverlaySettings.THAlign.Left, "Links"));
            dataSource.Add(new IdValuePair<ImageOverlaySettings.THAlign>(ImageOverlaySettings.THAlign.Center, "Mittig"));
            dataSource.Add(new IdValuePair<ImageOverlaySettings.THAlign>(ImageOverlaySettings.THAlign.Right, "Rechts"));

            this.cboHAlign.DataSource = dataSource;
            this.cboHAlign.DisplayMember = "Value";
            this.cboHAlign.ValueMember = "Id";
            this.cboHAlign.Value = this._OverlaySettings.HAlign;
        }


        /// <summary>
        /// Items only; the selected unit comes later from the data binding in InitDatabinding.
        /// </summary>
        private void FillMeasureValueUnitCombobox(UltraComboEditor x_ComboBox)
        {
            var dataSource = new List<IdValuePair<MeasureValue.TUnit>>();

            // Five units in this order; each combo's Value is a TUnit, which InitDatabinding binds
            // to that measure's Unit.
            dataSource.Add(new IdValuePair<MeasureValue.TUnit>(MeasureValue.TUnit.MM, "mm"));
            dataSource.Add(new IdValuePair<MeasureValue.TUnit>(MeasureValue.TUnit.uMM, "µmm"));
            dataSource.Add(new IdValuePair<MeasureValue.TUnit>(MeasureValue.TUnit.CM, "cm"));
            dataSource.Add(new IdValuePair<MeasureValue.TUnit>(MeasureValue.TUnit.Percent, "%"));
            dataSource.Add(new IdValuePair<MeasureValue.TUnit>(MeasureValue.TUnit.Pixel, "Pixel"));

            x_ComboBox.DataSource = dataSource;
            x_ComboBox.DisplayMember = "Value";
            x_ComboBox.ValueMember = "Id";
        }

        /// <summary>
        /// Must run after the combos are filled, since the Value bindings need the Id values to
        /// exist in the lists.
        /// </summary>
        private void InitDatabinding()
        {
            // Bound with the default update mode, so the slider value is written to Opacity when
            // the control validates, unlike the colour picker below.
            tbOpacity.DataBindings.Add("Value", this._OverlaySettings, "Opacity");
            // Padding, Border, Width and Height are bound on their own objects, so replacing one
            // of them on the settings afterwards would leave the editor bound to the old object.
            neOverlayPadding.DataBindings.Add("MoneyValue", this._OverlaySettings.Padding, "Value");
            neBorder.DataBindings.Add("MoneyValue", this._OverlaySettings.Border, "Value");
            neWidth.DataBindings.Add("MoneyValue", this._OverlaySettings.Width, "Value");
            neHeight.DataBindings.Add("MoneyValue", this._OverlaySettings.Height, "Value");

            // The alignment and unit combos bind their Value, which is the enum Id taken from the
            // lists filled earlier.
            cboVAlign.DataBindings.Add("Value", this._OverlaySettings, "VAlign");
            cboHAlign.DataBindings.Add("Value", this._OverlaySettings, "HAlign");
            cboOverlayPaddingUnit.DataBindings.Add("Value", this._OverlaySettings.Padding, "Unit");
            cboBorderUnit.DataBindings.Add("Value", this._OverlaySettings.Border, "Unit");
            cboWidthUnit.DataBindings.Add("Value", this._OverlaySettings.Width, "Unit");
            cboHeightUnit.DataBindings.Add("Value", this._OverlaySettings.Height, "Unit");

            chkUseTransparencyColor.DataBindings.Add("Checked", this._OverlaySettings, "UseTransparencyColor");
            // OnPropertyChanged so a colour from the dropper reaches the settings immediately, not
            // only when the picker loses focus.
            cpTransparencyColor.DataBindings.Add("Color", this._OverlaySettings, "TransparencyColor", false, DataSourceUpdateMode.OnPropertyChanged);

            // The designer sets DocumentType.None; the image choice is switched to Generic here.
            imageSelector1.DocumentType = DocumentType.Generic;
            // The selector writes the chosen name into the Image object's Filename, not into a
            // property of the settings object.
            imageSelector1.DataBindings.Add("ImageName", this._OverlaySettings.Image, "Filename");
        }

        #endregion

        #region explicitly overridden functions
        /// <summary>
        /// Disposes the designer container, then the sample image, and finally the base control,
        /// which also disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // _ImageSample is released here; _PreviewImage is not disposed by this method.
            if (disposing && this._ImageSample != null)
            {
                this._ImageSample.Dispose();
                // Set to null so that a second Dispose call does not dispose the image again.
                this._ImageSample = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region compiler generated functions
        /// <summary>
        /// Docks the table of label and editor rows at the top, the image selector below it and the
        /// preview in the remaining space, and wires the click, change and dropper handlers. The
        /// preview always scales its image, so clicks on it have to be mapped back to bitmap pixels
        /// through CalcPosition.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.imageSelector1 = new ElviZa.Controls.Selectors.ImageSelector();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbOpacity = new Infragistics.Win.UltraWinEditors.UltraTrackBar();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.neOverlayPadding = new ElviZa.Controls.Misc.NumericEditor();
            this.cboOverlayPaddingUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cpTransparencyColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboVAlign = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboHAlign = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.neBorder = new ElviZa.Controls.Misc.NumericEditor();
            this.cboBorderUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.chkUseTransparencyColor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkInformation = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.neWidth = new ElviZa.Controls.Misc.NumericEditor();
            this.cboWidthUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.neHeight = new ElviZa.Controls.Misc.NumericEditor();
            this.cboHeightUnit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOverlayPaddingUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHAlign)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBorderUnit)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTransparencyColor)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboWidthUnit)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeightUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPictureBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraPictureBox1, 2);
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPictureBox1.Location = new System.Drawing.Point(0, 119);
            this.ultraPictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(324, 155);
            this.ultraPictureBox1.Appearance.AlphaLevel = byte.MaxValue;
            this.ultraPictureBox1.Appearance.Image = global::ElviZa.Properties.Resources.checkerboard;
            this.ultraPictureBox1.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.ultraPictureBox1.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.UltraWinEditors.ScaleImage.Always;
            this.ultraPictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraPictureBox1_MouseClick);
            // 
            // imageSelector1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.imageSelector1, 2);
            this.imageSelector1.DocumentType = ElviZa.Config.DocumentType.None;
            this.imageSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.imageSelector1.Location = new System.Drawing.Point(0, 88);
            this.imageSelector1.Margin = new System.Windows.Forms.Padding(0);
            this.imageSelector1.Name = "imageSelector1";
            this.imageSelector1.Size = new System.Drawing.Size(324, 24);
            this.imageSelector1.SelectedImageChanged += new System.EventHandler(this.imageSelector1_SelectedImageChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tbOpacity, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel1, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboVAlign, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboHAlign, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel8, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel3, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkUseTransparencyColor, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lnkInformation, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel4, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraPanel5, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel6, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(324, 270);
            // 
            // tbOpacity
            // 
            appearance2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbOpacity.ButtonSettings.Appearance = appearance2;
            this.tbOpacity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOpacity.Location = new System.Drawing.Point(160, 120);
            this.tbOpacity.Name = "tbOpacity";
            this.tbOpacity.Size = new System.Drawing.Size(162, 22);
            this.tbOpacity.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbOpacity_MouseUp);
            // 
            // ultraLabel5
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel5.Location = new System.Drawing.Point(2, 120);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel5.Text = "Transparenz:";
            // 
            // ultraPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraPanel1, 2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 72);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(324, 24);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.neOverlayPadding);
            this.ultraPanel1.ClientArea.Controls.Add(this.cboOverlayPaddingUnit);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            // 
            // neOverlayPadding
            // 
            this.neOverlayPadding.DoubleValue = 0;
            this.neOverlayPadding.DecimalPlaces = 1;
            this.neOverlayPadding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.neOverlayPadding.MinValue = 0F;
            this.neOverlayPadding.MaxValue = 1000000F;
            this.neOverlayPadding.Increment = 0.1F;
            // Add event handlers
            this.neOverlayPadding.DoubleValueChanged += settingControl_Changed;
            this.neOverlayPadding.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.neOverlayPadding.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.neOverlayPadding.Location = new System.Drawing.Point(2, 0);
            this.neOverlayPadding.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.neOverlayPadding.Name = "neOverlayPadding";
            this.neOverlayPadding.Size = new System.Drawing.Size(76, 22);
            // 
            // cboOverlayPaddingUnit
            // 
            this.cboOverlayPaddingUnit.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.cboOverlayPaddingUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOverlayPaddingUnit.Location = new System.Drawing.Point(82, 0);
            this.cboOverlayPaddingUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cboOverlayPaddingUnit.Name = "cboOverlayPaddingUnit";
            this.cboOverlayPaddingUnit.Size = new System.Drawing.Size(35, 22);
            this.cboOverlayPaddingUnit.MaxDropDownItems = 10;
            // 
            // ultraLabel7
            // 
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabel7.Location = new System.Drawing.Point(121, 0);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(39, 22);
            this.ultraLabel7.Text = "Abstand";
            this.ultraLabel7.Visible = false;
            // 
            // cpTransparencyColor
            // 
            appearance9.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance9.ImageBackground = global::ElviZa.Properties.Resources.color_dropper;
            appearance9.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            editorButton1.Appearance = appearance9;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            editorButton1.Key = "PickColor";
            this.cpTransparencyColor.ButtonsRight.Add(editorButton1);
            this.cpTransparencyColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.cpTransparencyColor.Location = new System.Drawing.Point(160, 0);
            this.cpTransparencyColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cpTransparencyColor.Name = "cpTransparencyColor";
            this.cpTransparencyColor.Size = new System.Drawing.Size(56, 22);
            this.cpTransparencyColor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cpTransparencyColor_EditorButtonClick);
            // 
            // ultraLabel3
            // 
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Location = new System.Drawing.Point(2, 24);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel3.Text = "Horizontale Position:";
            // 
            // cboVAlign
            // 
            this.cboVAlign.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.cboVAlign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVAlign.Location = new System.Drawing.Point(160, 0);
            this.cboVAlign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cboVAlign.Name = "cboVAlign";
            this.cboVAlign.Size = new System.Drawing.Size(162, 22);
            this.cboVAlign.MaxDropDownItems = 10;
            // 
            // ultraLabel2
            // 
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel2.Location = new System.Drawing.Point(2, 0);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel2.Text = "Vertikale Position:";
            // 
            // cboHAlign
            // 
            this.cboHAlign.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.cboHAlign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboHAlign.Location = new System.Drawing.Point(160, 24);
            this.cboHAlign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cboHAlign.Name = "cboHAlign";
            this.cboHAlign.Size = new System.Drawing.Size(162, 22);
            this.cboHAlign.MaxDropDownItems = 10;
            // 
            // ultraLabel1
            // 
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Location = new System.Drawing.Point(2, 96);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel1.Text = "Überlagerung:";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(160, 96);
            this.ultraPanel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(162, 22);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.neBorder);
            this.ultraPanel2.ClientArea.Controls.Add(this.cboBorderUnit);
            // 
            // neBorder
            // 
            this.neBorder.DoubleValue = 0;
            this.neBorder.DecimalPlaces = 1;
            this.neBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance18.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.neBorder.EditorAppearance = appearance18;
            this.neBorder.MinValue = 0F;
            this.neBorder.MaxValue = 1000000F;
            this.neBorder.Increment = 0.1F;
            // Add event handlers
            this.neBorder.DoubleValueChanged += settingControl_Changed;
            this.neBorder.Location = new System.Drawing.Point(0, 0);
            this.neBorder.Margin = new System.Windows.Forms.Padding(0);
            this.neBorder.Name = "neBorder";
            this.neBorder.Size = new System.Drawing.Size(132, 22);
            // 
            // cboBorderUnit
            // 
            this.cboBorderUnit.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.cboBorderUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboBorderUnit.Location = new System.Drawing.Point(132, 0);
            this.cboBorderUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cboBorderUnit.Name = "cboBorderUnit";
            this.cboBorderUnit.Size = new System.Drawing.Size(26, 22);
            this.cboBorderUnit.MaxDropDownItems = 10;
            // 
            // ultraLabel8
            // 
            appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance21;
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel8.Location = new System.Drawing.Point(2, 148);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel8.Text = "Transparente Farbe:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(160, 144);
            this.ultraPanel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(162, 30);
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.cpTransparencyColor);
            // 
            // chkUseTransparencyColor
            // 
            this.chkUseTransparencyColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUseTransparencyColor.BackColor = System.Drawing.Color.White;
            this.chkUseTransparencyColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkUseTransparencyColor.Location = new System.Drawing.Point(2, 180);
            this.chkUseTransparencyColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.chkUseTransparencyColor.Name = "chkUseTransparencyColor";
            this.chkUseTransparencyColor.Size = new System.Drawing.Size(154, 22);
            this.chkUseTransparencyColor.Text = "Aktivieren";
            this.tableLayoutPanel1.SetColumnSpan(this.chkUseTransparencyColor, 2);
            this.chkUseTransparencyColor.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.chkUseTransparencyColor.CheckedChanged += new System.EventHandler(this.chkUseTransparencyColor_CheckedChanged);
            // 
            // lnkInformation
            // 
            appearance22.TextVAlignAsString = "Middle";
            this.lnkInformation.Appearance = appearance22;
            this.tableLayoutPanel1.SetColumnSpan(this.lnkInformation, 2);
            this.lnkInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkInformation.Location = new System.Drawing.Point(1, 218);
            this.lnkInformation.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lnkInformation.Name = "lnkInformation";
            this.lnkInformation.Size = new System.Drawing.Size(322, 26);
            this.lnkInformation.Text = "- - -";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel4.Location = new System.Drawing.Point(160, 48);
            this.ultraPanel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(162, 22);
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.neWidth);
            this.ultraPanel4.ClientArea.Controls.Add(this.cboWidthUnit);
            // 
            // neWidth
            // 
            this.neWidth.DoubleValue = 0;
            this.neWidth.DecimalPlaces = 1;
            this.neWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance23.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.neWidth.EditorAppearance = appearance23;
            this.neWidth.MinValue = 0F;
            this.neWidth.MaxValue = 1000000F;
            this.neWidth.Increment = 0.1F;
            // Add event handlers
            this.neWidth.DoubleValueChanged += settingControl_Changed;
            this.neWidth.Location = new System.Drawing.Point(0, 0);
            this.neWidth.Margin = new System.Windows.Forms.Padding(0);
            this.neWidth.Name = "neWidth";
            this.neWidth.Size = new System.Drawing.Size(132, 22);
            // 
            // cboWidthUnit
            // 
            this.cboWidthUnit.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.cboWidthUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboWidthUnit.Location = new System.Drawing.Point(132, 0);
            this.cboWidthUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cboWidthUnit.Name = "cboWidthUnit";
            this.cboWidthUnit.Size = new System.Drawing.Size(26, 22);
            this.cboWidthUnit.MaxDropDownItems = 10;
            // 
            // ultraLabel4
            // 
            appearance24.TextHAlignAsString = "Left";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance24;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Location = new System.Drawing.Point(2, 48);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel4.Text = "Breite:";
            // 
            // ultraPanel5
            // 
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(160, 72);
            this.ultraPanel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(162, 22);
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.neHeight);
            this.ultraPanel5.ClientArea.Controls.Add(this.cboHeightUnit);
            // 
            // neHeight
            // 
            this.neHeight.DoubleValue = 0;
            this.neHeight.DecimalPlaces = 1;
            this.neHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance25.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.neHeight.EditorAppearance = appearance25;
            this.neHeight.MinValue = 0F;
            this.neHeight.MaxValue = 1000000F;
            this.neHeight.Increment = 0.1F;
            // Add event handlers
            this.neHeight.DoubleValueChanged += settingControl_Changed;
            this.neHeight.Location = new System.Drawing.Point(0, 0);
            this.neHeight.Margin = new System.Windows.Forms.Padding(0);
            this.neHeight.Name = "neHeight";
            this.neHeight.Size = new System.Drawing.Size(132, 22);
            // 
            // cboHeightUnit
            // 
            this.cboHeightUnit.Appearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.cboHeightUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboHeightUnit.Location = new System.Drawing.Point(132, 0);
            this.cboHeightUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cboHeightUnit.Name = "cboHeightUnit";
            this.cboHeightUnit.Size = new System.Drawing.Size(26, 22);
            this.cboHeightUnit.MaxDropDownItems = 10;
            // 
            // ultraLabel6
            // 
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance27;
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel6.Location = new System.Drawing.Point(2, 72);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(154, 22);
            this.ultraLabel6.Text = "Höhe:";
            // 
            // ImageOverlaySettingsEditor
            // 
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.imageSelector1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ImageOverlaySettingsEditor";
            this.Size = new System.Drawing.Size(324, 273);
            ((System.ComponentModel.ISupportInitialize)(this.ultraPictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboOverlayPaddingUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHAlign)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboBorderUnit)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTransparencyColor)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboWidthUnit)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboHeightUnit)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The dropper samples this box's Image property; the checkerboard is only its appearance
        /// image, so Image can be null and is checked before any pixel is read.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private ElviZa.Controls.Selectors.ImageSelector imageSelector1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboHAlign;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboVAlign;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTrackBar tbOpacity;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private ElviZa.Controls.Misc.NumericEditor neOverlayPadding;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cpTransparencyColor;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseTransparencyColor;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboOverlayPaddingUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private ElviZa.Controls.Misc.NumericEditor neWidth;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboWidthUnit;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ElviZa.Controls.Misc.NumericEditor neHeight;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboHeightUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ElviZa.Controls.Misc.NumericEditor neBorder;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBorderUnit;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformation;
        #endregion
    }
}
