/*
 * Wraps a multiline text box holding HTML source, with a link line below it, and enforces an
 * optional character limit held in MaxLength, where 0 means unlimited. The KeyDown and TextChanged
 * handlers check typing and pasting. They paint the box red when the limit is reached, and
 * otherwise restore the application style and show the editor link. The link opens a modal
 * internal editor. An external editor path comes from configuration, general settings or a file
 * prompt, and the external helper reports file changes back through FileChanged, which copies the
 * content into the box. The internal, import and external editing methods do nothing in design
 * mode or while ReadOnly is set.
 */
using ElviZa.Helpers;
using Infragistics.Win.FormattedLinkLabel;
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Utils;
using CommandManager = ElviZa.Helpers.CommandManager;
using ElviZa.AppStyle;
using ElviZa.Config;
using System.IO;


namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Makes Text the property used for simple data binding; the overridden Text below passes reads
    /// and writes through to the inner text box.
    /// </summary>
    [DefaultBindingProperty("Text")]
    public class HtmlFieldTextBox : UserControl
    {
        #region Fields

        /// <summary>
        /// Helper for the current external editing session. Each EditInExternalEditor call that
        /// gets a path creates a new one, after stopping the previous one's watcher. Dispose
        /// detaches and stops it.
        /// </summary>
        private ExternalHtmlEditorHelper _ExternalHtmlEditor;
        /// <summary>
        /// Backing value for ReadOnly; it only changes while the control is not disposed.
        /// </summary>
        private bool _ReadOnly;

        private System.ComponentModel.IContainer components = null;
        private UltraFormattedLinkLabel lnkCmd;
        private UltraTextEditor txtHtmlCode;

        #endregion Fields

        #region Constructors

        public HtmlFieldTextBox()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Recomputes the status line and background after every text change. The status colour is
        /// the control's ForeColor as ARGB hex with the alpha pair cut off: opaque black is
        /// 0xFF000000, formatted as "FF000000", and Substring(2) leaves "000000".
        /// </summary>
        private void txtHtmlCode_TextChanged(object sender, EventArgs e)
        {
            // The style manager exists only when the hosting form is a ProgramInstaller. For any
            // other form, or none, asm is null and a red background set earlier stays in place.
            AppStyleManager asm = (this.FindForm() as ProgramInstaller)?.asm;

            // A MaxLength of 0 means no limit, so only a positive limit can show the over-length
            // state.
            if (this.MaxLength > 0 && txtHtmlCode.Text.Length > this.MaxLength)
            {
                txtHtmlCode.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
                txtHtmlCode.Appearance.BackColor = System.Drawing.Color.Red;

                // Replaces the editor link with a length counter, so the link cannot be clicked
                // while the text is too long; with MaxLength 100 and 120 characters it ends in
                // "(120 / 100)".
                lnkCmd.Text = $"<p color=\"#{this.ForeColor.ToArgb().ToString("X2").Substring(2)}\">{Translator.GetTranslation("Maximale Länge erreicht", "Max. length reached")} ({this.txtHtmlCode.Text.Length} / {this.MaxLength})</p>";
            }
            else
            {
                // Restores the editor link; its href "EditInternal" is dispatched by
                // lnkCmd_LinkClicked.
                lnkCmd.Text = $"<p color=\"#{this.ForeColor.ToArgb().ToString("X2").Substring(2)}\">[ <a href=\"EditInternal\">{Translator.GetTranslation("Editor", "Editor")}</a> ]</p>";

                // The default appearance comes back only through an active style manager.
                if (asm != null)
                {
                    if (asm.IsActive == true)
                    {
                        asm.ResetAppearence(txtHtmlCode);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the external helper's content into the box, which runs the length check in
        /// txtHtmlCode_TextChanged, and then brings the hosting form to the front.
        /// </summary>
        private void _ExternalHtmlEditor_FileChanged(object sender, FileSystemEventArgs args)
        {
            this.txtHtmlCode.Text = this._ExternalHtmlEditor.EditorContent;

            // FindForm returns null when the control is not placed on a form; the check avoids
            // calling Activate on null.
            if (this.FindForm() != null)
            {
                this.FindForm().Activate();
            }
        }

        /// <summary>
        /// Handles Ctrl+V itself so a paste can never push the text past MaxLength, and flags other
        /// keys pressed while the text is at the limit.
        /// </summary>
        private void txtHtmlCode_KeyDown(object sender, KeyEventArgs e)
        {
            AppStyleManager asm = (this.FindForm() as ProgramInstaller)?.asm;

            if (e.Control == true && e.KeyCode == Keys.V)
            {
                // Suppressing the key press stops the text box's own paste, so only the
                // length-limited insert below changes the text.
                e.SuppressKeyPress = true;

                // At or above the limit nothing is inserted; the user gets a warning instead.
                if (this.MaxLength > 0 && txtHtmlCode.Text.Length >= this.MaxLength)
                {
                    MessageBox.Show(Translator.GetTranslation("Des Text-Feld ist bereits bis auf das Maximale gefüllt. Sie müssen deshalb erst überflüssigen Text entfernen, bevor Sie hier einfügen können.", "The text field is already filled to the maximum. Therefore you must first remove excess text before you can paste here."), Translator.GetTranslation("Einfügen nicht möglich", "Paste not possible"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    if (Clipboard.ContainsText() == true)
                    {
                        // The caret position is saved so it can be put back after Text is
                        // replaced.
                        int x = this.txtHtmlCode.SelectionStart;

                        // Clipboard text is inserted at SelectionStart without removing selected
                        // text. Example with MaxLength 10, text "abcdef" and caret 3: pasting
                        // "XYZWV" builds "abcXYZWVdef" (11 characters), Remove(10) trims it to
                        // "abcXYZWVde", and the caret returns to 3, in front of the pasted text.
                        string s = this.txtHtmlCode.Text.Insert(this.txtHtmlCode.SelectionStart, Clipboard.GetText());

                        if (this.MaxLength > 0 && s.Length > this.MaxLength)
                        {
                            // Cuts everything from index MaxLength onward, which can drop text
                            // after the caret as well as part of the clipboard text.
                            s = s.Remove(this.MaxLength);
                        }

                        this.txtHtmlCode.Text = s;

                        this.txtHtmlCode.SelectionStart = x;
                    }
                    else
                    {
                        // Non-text clipboard content is not pasted; the box only turns red.
                        txtHtmlCode.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
                        txtHtmlCode.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
            }
            else
            {
                // For other keys at or over the limit, the box turns red unless the key value is 8
                // or 46. The key itself is not suppressed, so TextChanged still re-evaluates the
                // state if the text changes.
                if (this.MaxLength > 0 && txtHtmlCode.Text.Length >= this.MaxLength && e.KeyValue != 8 && e.KeyValue != 46)
                {
                    txtHtmlCode.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
                    txtHtmlCode.Appearance.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    // Below the limit the style manager, when present and active, restores the
                    // normal appearance.
                    if (asm != null)
                    {
                        if (asm.IsActive == true)
                        {
                            asm.ResetAppearence(txtHtmlCode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches the link's href: "EditInternal" opens the modal editor and "EditExternal" the
        /// external one. Null arguments, an empty href or any other href are ignored.
        /// </summary>
        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            if (e != null)
            {
                string cmd = e.LinkRef;

                if (string.IsNullOrEmpty(cmd) == false)
                {
                    switch (cmd)
                    {
                        case "EditInternal":
                            this.EditInInternalEditor();
                            break;
                        case "EditExternal":
                            this.EditInExternalEditor();
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the modal HtmlEditor with the current text and MaxLength. Only when the dialog
        /// closes with OK is the text replaced by its contents, so Cancel keeps the old text. The
        /// form is disposed after its contents are read.
        /// </summary>
        protected virtual void EditInInternalEditor()
        {
            if (this.DesignMode == false)
            {
                if (this.ReadOnly == false)
                {
                    this.txtHtmlCode.LostFocus -= new System.EventHandler(this.txtHtmlCode_TextChanged);

                    HtmlEditor frm = new HtmlEditor();
                    frm.LinkedSize_Form = new System.Drawing.Size(1000, 800);
                    frm.LinkedSize_TextArea = new System.Drawing.Size(500, 500);
                    frm.Init(this.txtHtmlCode.Text, this.MaxLength);
                    frm.ShowDialog();

                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        frm.GetContents(out string x_Html);

                        this.txtHtmlCode.Text = x_Html;
                    }

                    frm.Dispose();

                    this.txtHtmlCode.LostFocus += new System.EventHandler(this.txtHtmlCode_TextChanged);
                }
            }
        }

        /// <summary>
        /// Replaces the text with the content of a chosen .html file, loaded with Encoding.Unicode.
        /// A cancelled dialog, another extension or a null result from LoadTextFile leaves the text
        /// unchanged.
        /// </summary>
        public void ImportHtmlFile()
        {
            if (this.DesignMode == false)
            {
                if (this.ReadOnly == false)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.AddExtension = true;
                    ofd.CheckPathExists = true;
                    ofd.Multiselect = false;
                    ofd.DefaultExt = ".html";
                    ofd.Filter = "HTML-Dokumente (*.html)|*.html";
                    ofd.FilterIndex = 0;
                    ofd.ReadOnlyChecked = true;
                    ofd.RestoreDirectory = false;
                    ofd.SupportMultiDottedExtensions = true;
                    ofd.ValidateNames = true;

                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // The extension check ignores case, so a file named "PAGE.HTML" is
                        // accepted too.
                        if (ofd.Filter == "HTML-Dokumente (*.html)|*.html" && Path.GetExtension(ofd.FileName).Equals(".html", StringComparison.OrdinalIgnoreCase))
                        {
                            string x_Content = CommonHelper.LoadTextFile(Path.GetFullPath(ofd.FileName), System.Text.Encoding.Unicode);

                            if (x_Content != null)
                            {
                                this.txtHtmlCode.Text = x_Content;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts an external editing session. Text longer than a non-zero MaxLength is rejected
        /// with a message before anything starts. Otherwise the previous helper's watcher is
        /// stopped, a path is resolved, and a new helper is created, subscribed to FileChanged and
        /// handed the text. On success a wait dialog runs LaunchEditor; on failure a message points
        /// to the settings file.
        /// </summary>
        public void EditInExternalEditor()
        {
            if (this.DesignMode == false)
            {
                if (this.ReadOnly == false)
                {
                    // A non-zero limit is checked here and passed to StartEditing; the else branch
                    // handles MaxLength 0 and passes 0.
                    if (this.MaxLength != 0)
                    {
                        if (this.txtHtmlCode.Text.Length <= this.MaxLength)
                        {
                            if (this._ExternalHtmlEditor != null)
                            {
                                this._ExternalHtmlEditor.StopWatcher();
                                this._ExternalHtmlEditor.StopWatcher();
                            }

                            // The path is resolved in this order. First comes the
                            // ExternalHtmlEditor_PATH configuration value. If that is empty and
                            // the external editor is enabled in the general settings, the path
                            // stored there is used. If that is empty too, the user picks one,
                            // which yields null when declined or cancelled.
                            string x_Path = ConfigManager.GetValue<string>("ExternalHtmlEditor_PATH", "AuctionStudio", "");

                            if (string.IsNullOrEmpty(x_Path) == true)
                            {
                                if (frmGeneralSettings.Current.HtmlFieldTextboxes_ExternalHtmlEditor_Enabled == true)
                                {
                                    x_Path = string.IsNullOrEmpty(frmGeneralSettings.Current.HtmlFieldTextboxes_ExternalHtmlEditor_Path) == false
                                        ? frmGeneralSettings.Current.HtmlFieldTextboxes_ExternalHtmlEditor_Path
                                        : this.SelectExternalHtmlEditorPath();
                                }
                            }

                            // A null path stops here: no new helper is created and the previous
                            // one stays stopped.
                            if (x_Path != null)
                            {
                                this._ExternalHtmlEditor = new ExternalHtmlEditorHelper(x_Path);
                                this._ExternalHtmlEditor.FileChanged += this._ExternalHtmlEditor_FileChanged;

                                // The wait dialog is modal and has no control box while it runs
                                // LaunchEditor through Init.
                                if (this._ExternalHtmlEditor.StartEditing(this.txtHtmlCode.Text, this.MaxLength) == true)
                                {
                                    ofrmWait frm = new ofrmWait();
                                    frm.Init(() => this._ExternalHtmlEditor.LaunchEditor());
                                    frm.SetInfoText(Translator.GetTranslation("Starte den Editor...", "Start editor..."));
                                    frm.SetText(Translator.GetTranslation("Editor", "Editor"));
                                    frm.ControlBox = false;
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    // Shown when StartEditing returns false; the message names the
                                    // settings file at the location AppPathHelper returns.
                                    MessageBox.Show(Translator.GetTranslation("Bitte überprüfen Sie die Angaben in Ihren ", "Please check the information in your ") + "<a href=\"File://" + AppPathHelper.IniFileSettings("AuctionStudio") + "\" />AuctionStudio.ini</a>-Datei und stellen Sie sicher, dass der Eintrag EditorPath=\"Pfad zu Ihrem externen HTML-Editor auf Ihrem Computer\" vorhanden ist und einen korrekten Wert enthält. Wenn Sie noch keinen HTML-Editor besitzen, empfehlen wir das kostenlose Tool \"KompoZer\" (siehe www.html-editor-info.example).", Translator.GetTranslation("Kommunikationsproblem mit dem externen Editor", "Communication problem with external editor"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            // The message states the limit so the user knows how much text to
                            // remove.
                            MessageBox.Show(Translator.GetTranslation("Sie müssen einen Text mit maximal ", "You have to enter a text with not more than ") + this.MaxLength + Translator.GetTranslation(" Zeichen eingeben.", " characters."), Translator.GetTranslation("Länge des Textes ist zu lang", "Length of text is too long"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        if (this.MaxLength == 0 || this.txtHtmlCode.Text.Length <= this.MaxLength)
                        {
                            if (this._ExternalHtmlEditor != null)
                            {
                                this._ExternalHtmlEditor.StopWatcher();
                                this._ExternalHtmlEditor.StopWatcher();
                            }

                            string x_Path = ConfigManager.GetValue<string>("ExternalHtmlEditor_PATH", "AuctionStudio", "");

                            if (string.IsNullOrEmpty(x_Path) == true)
                            {
                                if (frmGeneralSettings.Current.HtmlFieldTextboxes_ExternalHtmlEditor_Enabled == true)
                                {
                                    x_Path = string.IsNullOrEmpty(frmGeneralSettings.Current.HtmlFieldTextboxes_ExternalHtmlEditor_Path) == false
                                        ? frmGeneralSettings.Current.HtmlFieldTextboxes_ExternalHtmlEditor_Path
                                        : this.SelectExternalHtmlEditorPath();
                                }
                            }

                            if (x_Path != null)
                            {
                                this._ExternalHtmlEditor = new ExternalHtmlEditorHelper(x_Path);
                                this._ExternalHtmlEditor.FileChanged += this._ExternalHtmlEditor_FileChanged;

                                // The limit passed is 0 because this branch only handles the
                                // unlimited case.
                                if (this._ExternalHtmlEditor.StartEditing(this.txtHtmlCode.Text, 0) == true)
                                {
                                    ofrmWait frm = new ofrmWait();
                                    frm.Init(() => this._ExternalHtmlEditor.LaunchEditor());
                                    frm.SetInfoText(Translator.GetTranslation("Starte den Editor...", "Start editor..."));
                                    frm.SetText(Translator.GetTranslation("Editor", "Editor"));
                                    frm.ControlBox = false;
                                    frm.ShowDialog();
                                }
                                else
                                {
                                    MessageBox.Show(Translator.GetTranslation("Bitte überprüfen Sie die Angaben in Ihren ", "Please check the information in your ") + "<a href=\"File://" + AppPathHelper.IniFileSettings("AuctionStudio") + "\" />AuctionStudio.ini</a>-Datei und stellen Sie sicher, dass der Eintrag EditorPath=\"Pfad zu Ihrem externen HTML-Editor auf Ihrem Computer\" vorhanden ist und einen korrekten Wert enthält. Wenn Sie noch keinen HTML-Editor besitzen, empfehlen wir das kostenlose Tool \"KompoZer\" (siehe www.html-editor-info.example).", Translator.GetTranslation("Kommunikationsproblem mit dem externen Editor", "Communication problem with external editor"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Translator.GetTranslation("Die Länge des Textes wird nicht unterstützt. Der Text ist zu lang.", "The length of the text is not supported. The text is too long."), Translator.GetTranslation("Länge des Textes ist zu lang", "Length of text is too long"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks whether to pick the editor executable and returns its full path. It returns null
        /// when the user answers No, cancels the file dialog, or picks a file whose extension is
        /// not exactly ".exe". That comparison is case-sensitive, unlike the .html check in
        /// ImportHtmlFile.
        /// </summary>
        private string SelectExternalHtmlEditorPath()
        {
            if (MessageBox.Show(Translator.GetTranslation("Der Pfad zu Ihrem externen HTML-Editor auf Ihrem Computer wurde noch nicht in Ihrer AuctionStudio.ini-Datei festgelegt. Sollen Sie einen Ordner von Ihrem Laufwerk wählen, in dem Ihr externer Editor liegt? " +
               "Wenn Sie noch keinen HTML-Editor besitzen, empfehlen wir das kostenlose Tool \"KompoZer\" (siehe www.html-editor-info.example)", "The path to your external HTML editor on your computer has not yet been set in your AuctionStudio.ini file. Should you choose a folder from your drive in which your external editor is located? " +
               "If you do not own an HTML editor yet, we recommend the free tool \"KompoZer\" (see www.html-editor-info.example)"), Translator.GetTranslation("Externen HTML-Editor verwenden", "Use an external HTML editor"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.AddExtension = true;
                ofd.CheckPathExists = true;
                ofd.Multiselect = false;
                ofd.DefaultExt = ".exe";
                ofd.Filter = "Executables (*.exe)|*.exe";
                ofd.FilterIndex = 0;
                ofd.RestoreDirectory = false;
                ofd.SupportMultiDottedExtensions = true;
                ofd.Title = Translator.GetTranslation("Bitte wählen Sie den Pfad zum HTML-Editor Composer.exe", "Please select the fullname of HTML-Editor Composer.exe");
                ofd.ValidateNames = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (ofd.Filter == "Executables (*.exe)|*.exe" && Path.GetExtension(ofd.FileName) == ".exe")
                    {
                        return Path.GetFullPath(ofd.FileName);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Detaches FileChanged and stops the helper's watcher before the base disposal, so the
        /// helper no longer calls back into this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this._ExternalHtmlEditor != null)
            {
                this._ExternalHtmlEditor.FileChanged -= this._ExternalHtmlEditor_FileChanged;
                this._ExternalHtmlEditor.StopWatcher();
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box fills the control and the link line is docked at the bottom. The link has
        /// no text until the first TextChanged sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkCmd = new UltraFormattedLinkLabel();
            this.txtHtmlCode = new UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtHtmlCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkCmd
            // 
            this.lnkCmd.Dock = DockStyle.Bottom;
            this.lnkCmd.Location = new System.Drawing.Point(0, 132);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(300, 18);
            this.lnkCmd.TabIndex = 1;
            this.lnkCmd.TabStop = true;
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // txtHtmlCode
            // 
            this.txtHtmlCode.Dock = DockStyle.Fill;
            this.txtHtmlCode.Location = new System.Drawing.Point(0, 0);
            this.txtHtmlCode.Multiline = true;
            this.txtHtmlCode.Name = "txtHtmlCode";
            this.txtHtmlCode.Scrollbars = ScrollBars.Vertical;
            this.txtHtmlCode.Size = new System.Drawing.Size(300, 132);
            this.txtHtmlCode.TabIndex = 0;
            this.txtHtmlCode.TextChanged += new System.EventHandler(this.txtHtmlCode_TextChanged);
            this.txtHtmlCode.KeyDown += new KeyEventHandler(this.txtHtmlCode_KeyDown);
            // 
            // HtmlFieldTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtHtmlCode);
            this.Controls.Add(this.lnkCmd);
            this.Name = "HtmlFieldTextBox";
            this.Size = new System.Drawing.Size(300, 150);
            ((System.ComponentModel.ISupportInitialize)(this.txtHtmlCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Forwards to the inner text box; after disposal the getter returns null and the setter
        /// does nothing.
        /// </summary>
        [Bindable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                if (this.IsDisposed == false)
                {
                    return this.txtHtmlCode.Text;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                if (this.IsDisposed == false)
                {
                    this.txtHtmlCode.Text = value;
                }
            }
        }

        /// <summary>
        /// Character limit for the text; 0, the default, means no limit wherever it is checked.
        /// Changing it does not re-run the length check until the text changes or a key is pressed.
        /// </summary>
        [DefaultValue(0)]
        public int MaxLength { get; set; }

        /// <summary>
        /// Setting it disables both the link line and the text box; after disposal the value is
        /// ignored.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this._ReadOnly;
            }
            set
            {
                if (this.IsDisposed == false)
                {
                    this._ReadOnly = value;

                    this.lnkCmd.Enabled = !value;
                    this.txtHtmlCode.ReadOnly = value;
                }
            }
        }

        #endregion Properties
    }
}
