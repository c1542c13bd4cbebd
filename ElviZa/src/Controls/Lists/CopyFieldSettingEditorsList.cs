/*
 * Lets the user edit a variable number of copy field settings, each shown as a
 * CopyFieldSettingEditor followed by a gray info label inside the scrolling panel. Init stores the
 * entity type and adds an editor for each given setting, and the Add link adds one more built from
 * default values. Each editor's delete event disposes that editor together with the label added
 * after it, so the two must stay adjacent in the panel's control collection. GetSettings reads the
 * settings back from the editors that remain, in the panel's control order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.Controls.Editors;

namespace ElviZa.Controls.Lists
{
    public class CopyFieldSettingEditorsList : UserControl
    {

        /// <summary>
        /// Set by Init and passed to each editor created afterwards, including those added by the
        /// link; before Init it holds the enum's default value.
        /// </summary>
        ElviZa.DAL.EntityType _EntityType;

        public CopyFieldSettingEditorsList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Default for a new editor: applied, overwrite mode, and the same field as both origin and
        /// target.
        /// </summary>
        private ElviZa.Config.CopyFieldSetting CreateEmptySetting()
        {

            ElviZa.Config.CopyFieldSetting x_Setting = new ElviZa.Config.CopyFieldSetting();

            x_Setting.Apply = true;
            x_Setting.Options = ElviZa.Base.Data.CopyFieldEditorMode.Overwrite;
            x_Setting.Origin = ElviZa.DAL.EntityFieldCode.StockItem_ShortDescription;
            x_Setting.Target = ElviZa.DAL.EntityFieldCode.StockItem_ShortDescription;

            return x_Setting;

        }

        private void lnkAddEditor_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            AddCopyFieldEditor(CreateEmptySetting());
        }

        /// <summary>
        /// Adds to any editors already present, so calling it twice shows the settings twice.
        /// </summary>
        public void Init(ElviZa.DAL.EntityType x_EntityType, List<ElviZa.Config.CopyFieldSetting> x_Settings)
        {
            _EntityType = x_EntityType;

            foreach (ElviZa.Config.CopyFieldSetting x_Setting in x_Settings)
            {
                AddCopyFieldEditor(x_Setting);
            }

        }

        private void AddCopyFieldEditor(ElviZa.Config.CopyFieldSetting x_Setting)
        {

            CopyFieldSettingEditor x_CopyFieldEditor = new CopyFieldSettingEditor();

            x_CopyFieldEditor.Init(_EntityType, x_Setting);

            // Finds the lowest bottom edge among existing children. Example: a lowest bottom of 50
            // places the editor at y 52 and its label at y 74.
            int x_YPos = 0;

            foreach (Control c in pnlEditorContainers.ClientArea.Controls)
            {
                if (c.Bounds.Bottom > x_YPos)
                    x_YPos = c.Bounds.Bottom;
            }

            x_CopyFieldEditor.Location = new System.Drawing.Point(0, x_YPos + 2);
            pnlEditorContainers.ClientArea.Controls.Add(x_CopyFieldEditor);
            x_CopyFieldEditor.Dock = DockStyle.Top;

            // Info label shown under each editor; it is paired with that editor for deletion.
            Label l_CopyEditor = new Label();
            l_CopyEditor.AutoSize = true;
            l_CopyEditor.Text = " "+ ElviZa.Base.Localization.Translate("CFSEInfo");
            l_CopyEditor.ForeColor = System.Drawing.Color.Gray;

            l_CopyEditor.Location = new System.Drawing.Point(0, x_YPos + 24);
            pnlEditorContainers.ClientArea.Controls.Add(l_CopyEditor);
            l_CopyEditor.Dock = DockStyle.Top;

            // The editor's delete event goes to label_LinkClicked, which receives the editor as
            // its sender.
            x_CopyFieldEditor.OnDeleteFieldSetting += label_LinkClicked;

        }

        /// <summary>
        /// Disposes the editor that raised the event and the info label added right after it.
        /// </summary>
        private void label_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            CopyFieldSettingEditor x_CopyFieldEditor = (CopyFieldSettingEditor)sender;
            Control.ControlCollection x_Controls = x_CopyFieldEditor.Parent.Controls;
            // Index + 1 is the label added right after the editor in AddCopyFieldEditor. Putting
            // any other control between them would make this dispose the wrong one.
            x_Controls[x_Controls.GetChildIndex(x_CopyFieldEditor) + 1].Dispose();
            x_CopyFieldEditor.Dispose();
        }


        /// <summary>
        /// Only CopyFieldSettingEditor children count; the info labels are skipped.
        /// </summary>
        public List<ElviZa.Config.CopyFieldSetting> GetSettings()
        {
            List<ElviZa.Config.CopyFieldSetting> x_Settings = new List<ElviZa.Config.CopyFieldSetting>();

            foreach (Control c in pnlEditorContainers.ClientArea.Controls)
            {
                CopyFieldSettingEditor x_CopyFieldEditor = c as CopyFieldSettingEditor;

                if (x_CopyFieldEditor != null)
                {
                    // Each remaining editor supplies its own setting object.
                    x_Settings.Add(x_CopyFieldEditor.GetSettings());
                }
            }

            return x_Settings;
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkAddEditor;
        private Infragistics.Win.Misc.UltraPanel pnlEditorContainers;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes container components; base.Dispose disposes the link label and panel as
                // child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkAddEditor = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlEditorContainers = new Infragistics.Win.Misc.UltraPanel();
            this.pnlEditorContainers.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkAddEditor
            // 
            this.lnkAddEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkAddEditor.Location = new System.Drawing.Point(0, 0);
            this.lnkAddEditor.Name = "lnkAddEditor";
            this.lnkAddEditor.Size = new System.Drawing.Size(500, 20);
            this.lnkAddEditor.TabIndex = 0;
            this.lnkAddEditor.TabStop = true;
            this.lnkAddEditor.Value = "<a href=\"#\">Add</a>";
            this.lnkAddEditor.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkAddEditor_LinkClicked);
            // 
            // pnlEditorContainers
            // 
            this.pnlEditorContainers.AutoScroll = true;
            this.pnlEditorContainers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditorContainers.Location = new System.Drawing.Point(0, 20);
            this.pnlEditorContainers.Name = "pnlEditorContainers";
            this.pnlEditorContainers.Size = new System.Drawing.Size(500, 280);
            this.pnlEditorContainers.TabIndex = 1;
            // 
            // CopyFieldSettingEditorsList
            // 
            this.Controls.Add(this.pnlEditorContainers);
            this.Controls.Add(this.lnkAddEditor);
            this.Name = "CopyFieldSettingEditorsList";
            this.Size = new System.Drawing.Size(500, 300);
            this.pnlEditorContainers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
