/*
 * Lets the user pick a List & Label template. Choosing a folder in lstFolders reloads
 * lstTemplates, and choosing a template refreshes the optional preview and enables OK.
 * SelectedTemplate reports the chosen template path. The ListLabelWrapper used for the preview is
 * built in the Load handler rather than in InitializeComponent.
 */
namespace ElviZa.Forms.NonMDI.Misc {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using combit.Reporting;

    public class FPrintTemplateSelection : FBaseDialog {
        private combit.Reporting.ListLabelPreviewControl listLabelPreviewControl1;
        private ElviZa.Controls.Admin.ListLabelTemplateList lstTemplates;
        private ElviZa.Controls.Admin.ListLabelTemplateFolders lstFolders;
        private ElviZa.Controls.ListLabelWrapper listLabelWrapper;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private System.Windows.Forms.Panel pnlMain;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTooglePreview;
        private System.ComponentModel.IContainer components;
        private List<string> _AllowedFileExtensions;
        private System.Windows.Forms.TabPage tabPage1 = new System.Windows.Forms.TabPage();

        /// <summary>
        /// Puts the form into its wait state while UpdatePreview loads a template; EndLoading
        /// clears it.
        /// </summary>
        private void BeginLoading() {
            this.SetWaitState(true);
        }

        private void EndLoading() {
            this.SetWaitState(false);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> AllowedFileExtensions {
            get {
                return this._AllowedFileExtensions;
            }
            set {
                this._AllowedFileExtensions = value;
            }
        }
        /// <summary>
        /// An empty string means nothing is selected, and lstTemplates_SelectionChanged uses that
        /// to disable OK.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedTemplate {
            get {
                return this.lstTemplates.SelectedItemValue;
            }
            set {
                this.lstTemplates.SelectedItemValue = value;
            }
        }
        public FPrintTemplateSelection() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Shows or hides the preview together with its splitter. The template is reloaded only
        /// when the preview becomes visible, because UpdatePreview skips hidden previews.
        /// </summary>
        private void lnkTooglePreview_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e) {
            if (this.listLabelPreviewControl1.Visible) {
                this.listLabelPreviewControl1.Visible = false;
                this.ultraSplitter1.Visible = false;
            } else {
                this.listLabelPreviewControl1.Visible = true;
                this.ultraSplitter1.Visible = true;
                this.UpdatePreview();
            }
            this.UpdateGUI_TooglePreviewCaption();
        }
        private void UpdateGUI_TooglePreviewCaption() {
            if (this.listLabelPreviewControl1.Visible) {
                this.lnkTooglePreview.Text = Program.GetText("FPrintTemplateSelection_HidePreview");
            } else {
                this.lnkTooglePreview.Text = Program.GetText("FPrintTemplateSelection_ShowPreview");
            }
        }
        /// <summary>
        /// The caption follows the preview's Visible state, not the splitter's collapsed state.
        /// </summary>
        private void ultraSplitter1_CollapsedChanged(object sender, EventArgs e) {
            this.UpdateGUI_TooglePreviewCaption();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The preview starts hidden, 200 wide and docked right in pnlMain. It sits between the
        /// fill-docked template list and the left-docked folder list.
        /// </summary>
        private void InitializeComponent() {
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.lstTemplates = new ElviZa.Controls.Admin.ListLabelTemplateList();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.listLabelPreviewControl1 = new combit.Reporting.ListLabelPreviewControl();
            this.lnkTooglePreview = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lstFolders = new ElviZa.Controls.Admin.ListLabelTemplateFolders();
            this.tabPage1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Click += new System.EventHandler(this.ultraButtonEx2_Click);
            // 
            // btnOk
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(150, 0);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 150;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 418);
            // 
            // lstTemplates
            // 
            this.lstTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstTemplates.Location = new System.Drawing.Point(156, 0);
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.Size = new System.Drawing.Size(262, 418);
            this.lstTemplates.TabIndex = 0;
            this.lstTemplates.SelectionChanged += new System.EventHandler(this.lstTemplates_SelectionChanged);
            this.lstTemplates.NewTemplateCreated += new ElviZa.Controls.Admin.ListLabelTemplateList.NewTemplateCreatedHandler(this.lstTemplates_NewTemplateCreated);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.CollapsedChanged += new System.EventHandler(this.ultraSplitter1_CollapsedChanged);
            this.ultraSplitter1.Location = new System.Drawing.Point(418, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 200;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 418);
            // 
            // listLabelPreviewControl1
            // 
            this.listLabelPreviewControl1.BackColor = System.Drawing.SystemColors.Control;
            this.listLabelPreviewControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.listLabelPreviewControl1.Location = new System.Drawing.Point(424, 0);
            this.listLabelPreviewControl1.Name = "listLabelPreviewControl1";
            this.listLabelPreviewControl1.PageHeight = null;
            this.listLabelPreviewControl1.PageWidth = null;
            this.listLabelPreviewControl1.Size = new System.Drawing.Size(200, 418);
            this.listLabelPreviewControl1.Toolbar = combit.Reporting.ListLabelPreviewControl.Toolbars.Default;
            this.listLabelPreviewControl1.Visible = false;
            // 
            // lnkTooglePreview
            // 
            this.lnkTooglePreview.Font = new System.Drawing.Font("ZTjUkrGNzJ8BcleRW82", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkTooglePreview.HotTrackAppearance.ForeColor = System.Drawing.Color.Blue;
            this.lnkTooglePreview.Links.AddRange(new Infragistics.Win.FormattedLinkLabel.FormattedLinkCollection(new Infragistics.Win.FormattedLinkLabel.FormattedLink[] {
            new Infragistics.Win.FormattedLinkLabel.FormattedLink("LinkFormattedLinkLabel_6e37074d-11", 18, 7, 0)}));
            this.lnkTooglePreview.Location = new System.Drawing.Point(628, 0);
            this.lnkTooglePreview.Name = "lnkTooglePreview";
            this.lnkTooglePreview.Size = new System.Drawing.Size(98, 21);
            this.lnkTooglePreview.TabIndex = 0;
            this.lnkTooglePreview.TrackActiveLinkFont = new System.Drawing.Font("Segoe UI", 10.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkTooglePreview.TrackActiveLinkUnderline = Infragistics.Win.UnderlineStyle.HotTrackDynamic;
            this.lnkTooglePreview.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkTooglePreview_LinkClicked);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lstTemplates);
            this.pnlMain.Controls.Add(this.ultraSplitter1);
            this.pnlMain.Controls.Add(this.listLabelPreviewControl1);
            this.pnlMain.Controls.Add(this.ultraSplitter2);
            this.pnlMain.Controls.Add(this.lstFolders);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(11, 18);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(624, 418);
            this.pnlMain.TabIndex = 0;
            // 
            // lstFolders
            // 
            this.lstFolders.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstFolders.Location = new System.Drawing.Point(0, 0);
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.ShowFilesWithExtensions = null;
            this.lstFolders.Size = new System.Drawing.Size(150, 418);
            this.lstFolders.TabIndex = 0;
            this.lstFolders.SelectionChanged += new System.EventHandler(this.lstFolders_SelectionChanged);
            // 
            // FPrintTemplateSelection
            // 
            this.ClientSize = new System.Drawing.Size(646, 480);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lnkTooglePreview);
            this.MinimumSize = new System.Drawing.Size(685, 376);
            this.Name = "FPrintTemplateSelection";
            this.Load += new System.EventHandler(this.FPrintTemplateSelection_Load);
            this.Controls.SetChildIndex(this.lnkTooglePreview, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.tabPage1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the wrapper, which always reports ListLabel as not alive. When the designer is
        /// requested, it opens FPrintField with fresh print parameters. Exports go to
        /// Exports\Export1.xlsx under the startup path. The same wrapper then serves the template
        /// list and the preview control, so it must exist before UpdatePreview runs.
        /// </summary>
        private void InitListLabelWrapper() {
            this.listLabelWrapper = new ElviZa.Controls.ListLabelWrapper();
            this.listLabelWrapper.ListLabelAlive = new ElviZa.Controls.ListLabelWrapper.ListLabelAliveHandler(() => false);
            this.listLabelWrapper.StartLabelDesigner = new ElviZa.Controls.ListLabelWrapper.LoadLabelDesignerHandler(delegate(LlProject project) {
                ElviZa.Forms.NonMDI.Item.FPrintField.ShowNonMDI(this, new ElviZa.BL.Atomic.ListLabel.ListLabelStuffing.PrintFieldParameters(), project, Infragistics.Win.UltraWinTabbedMdi.SelectionMode.Selected);
            });
            this.listLabelWrapper.GetExportPathHandler = new ElviZa.Controls.ListLabelWrapper.GetExportPathHandlerHandler(() => "" + Application.StartupPath + "\\Exports\\Export1.xlsx");
            this.lstTemplates.ListLabelWrapper = this.listLabelWrapper;
            this.listLabelPreviewControl1.Project = this.listLabelWrapper.ListLabelProject;
            this.listLabelPreviewControl1.Init(this.listLabelWrapper.ListLabelActions);
        }

        private void btnOK_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void ultraButtonEx2_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Points the template list at the selected folder, searches only that directory and not
        /// its subfolders, and re-initializes the list.
        /// </summary>
        private void lstFolders_SelectionChanged(object sender, EventArgs args) {
            this.lstTemplates.AddUserTemplates = lstFolders.ShowUserTemplates;
            this.lstTemplates.ItemsTemplateDir = lstFolders.SelectedItemDirectory;
            this.lstTemplates.RecursiveTemplateSearch = false;
            this.lstTemplates.Init();
        }

        private void lstTemplates_SelectionChanged(object sender, EventArgs args) {
            UpdatePreview();

            this.btnOk.Enabled = (this.lstTemplates.SelectedItemValue != "");
        }

        /// <summary>
        /// A newly created template is handled like a selection change, refreshing both the preview
        /// and the OK state.
        /// </summary>
        private void lstTemplates_NewTemplateCreated(object sender, ElviZa.Controls.Admin.ListLabelTemplateList.NewTemplateCreatedEventArgs args) {
            lstTemplates_SelectionChanged(sender, new EventArgs());
        }

        private void FPrintTemplateSelection_Load(object sender, EventArgs e) {
            InitListLabelWrapper();
        }

        /// <summary>
        /// Does nothing while the preview is hidden. A selected path that exists on disk is loaded;
        /// otherwise the wrapper clears its table for the INVENTORY site ID.
        /// </summary>
        private void UpdatePreview() {
            if (listLabelPreviewControl1.Visible) {
                BeginLoading();

                if ((lstTemplates.SelectedItemValue != "") && File.Exists(lstTemplates.SelectedItemValue)) {
                    this.listLabelWrapper.LoadTemplate(lstTemplates.SelectedItemValue);
                } else this.listLabelWrapper.ClearTable((Guid) ElviZa.DAL.Global.AuctionSiteIDs.Item("INVENTORY"));

                EndLoading();
            }
        }
    }
}
