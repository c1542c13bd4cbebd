/*
 * Shows a newsletter project's name, subject, BCC, receiver groups and linked article list, and
 * saves each edited field to the project when its editor is left. Init stores the project and
 * fills the controls through UpdateGui. UpdateGui also locks or frees fields by the project's
 * MayBeSend flag and loads the article dropdown from the project's Include links. The edit
 * handlers use the stored project, so Init must run before any editor is used. Other code reads
 * and sets the project name and article text through two string properties.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using Infragistics.Win;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// Pane that shows the project summary and writes each edited field back to the project as soon
    /// as the user leaves it.
    /// </summary>
    public class SummaryPane : UserControl
    {
        /// <summary>
        /// Reads and writes the combo text directly. Setting it does not change the project, which
        /// is only updated when the dropdown closes.
        /// </summary>
        public string articleList { 
            get
            {

                return cboArticleList.Text;
            }
            set
            {
                cboArticleList.Text = value;
            }
        }
        /// <summary>
        /// Setting the name changes only the text box. The project title is saved later, when the
        /// box leaves edit mode with text that differs from Title.
        /// </summary>
        public string projectName
        {
            get
            {

                return txtProjectName.Text;
            }
            set
            {
                txtProjectName.Text = value;
            }
        }
        /// <summary>
        /// Kept in the control's Tag, so anything else using Tag shares this value.
        /// </summary>
        public object FileDirectory
        {
            // Returns whatever object was stored, or null until set; no type is checked.
            get
            {
                return this.Tag;
            }
            set
            {
                this.Tag = value;
            }
        }

        /// <summary>
        /// Explicit add and remove keep the handlers in the private delegate field declared below.
        /// </summary>
        public event EventHandler<EventArgs> ReceiverGroupTextChanged
        {
            add { ReceiverGroupTextChangedEventHandlerDelegate += value; }
            remove { ReceiverGroupTextChangedEventHandlerDelegate -= value; }
        }

        /// <summary>
        /// The debugger does not stop inside this method, only in the handlers it calls.
        /// </summary>
        [DebuggerStepThrough]
        protected virtual void OnReceiverGroupTextChanged(EventArgs e)
        {
            // Handlers are only called when at least one is attached.
            if (ReceiverGroupTextChangedEventHandlerDelegate != null)
                ReceiverGroupTextChangedEventHandlerDelegate(this, e);
        }

        // fields
        NewsletterProjectEntity _Project;

        /// <summary>
        /// Backing delegate for ReceiverGroupTextChanged; it is null while no handler is attached.
        /// </summary>
        EventHandler<EventArgs> ReceiverGroupTextChangedEventHandlerDelegate;

        public SummaryPane()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Saves only when the subject text differs from the stored one, so leaving the field
        /// unchanged writes nothing.
        /// </summary>
        private void txtMailSubject_AfterExitEditMode(object sender, EventArgs e)
        {
            // With a stored subject of Offers and text of Offers nothing is saved. With text of
            // New offers, Subject is set and saved at once.
            if (txtMailSubject.Text != _Project.Subject)
            {
                _Project.Subject = txtMailSubject.Text;
                _Project.Save();
            }
        }

        /// <summary>
        /// Unlike the other fields, there is no comparison here, so every exit from the BCC box
        /// writes to the database.
        /// </summary>
        private void txtBCC_AfterExitEditMode(object sender, EventArgs e)
        {
            // BCC is saved every time the field is left, even without a change.
            _Project.NewsLetterBCC = txtBCC.Text;
            _Project.Save();
        }

        /// <summary>
        /// The same compare-then-save rule as the subject, checked against Title.
        /// </summary>
        private void txtProjectName_AfterExitEditMode(object sender, EventArgs e)
        {
            if (txtProjectName.Text != _Project.Title)
            {
                _Project.Title = txtProjectName.Text;
                _Project.Save();
            }
        }
        /// <summary>
        /// Scrollbars are set again when controls are added and after closing, so the text area
        /// keeps a vertical bar.
        /// </summary>
        private void cboArticleList_ControlAdded(object sender, ControlEventArgs e)
        {
            // add scrollbars
            cboArticleList.TextAreaScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }

        /// <summary>
        /// Runs after the dropdown closes. The chosen text is saved to ArticleList only when it
        /// differs from the stored value.
        /// </summary>
        private void cboArticleList_AfterCloseUp(object sender, EventArgs e)
        {
            // add scrollbars
            cboArticleList.TextAreaScrollBars = System.Windows.Forms.ScrollBars.Vertical;

            // With ArticleList equal to the combo text nothing is written, so reopening and
            // closing without a new choice costs no save.
            if (_Project.ArticleList != cboArticleList.Text)
            {
                _Project.ArticleList = cboArticleList.Text;
                _Project.Save();
            }
        }

        /// <summary>
        /// The shipped mails count is not used here. Receiver groups are set twice, once inside
        /// UpdateGui and once again after it.
        /// </summary>
        public void Init(NewsletterProjectEntity x_Project, int x_ShippedMailsCount)
        {

            _Project = x_Project;

            // UpdateGui reads _Project, so the field must be set before this call.
            UpdateGui();
            SetReceiverGroups(x_Project);
        }
        /// <summary>
        /// Can also be called on its own to refresh the controls from the current project. It
        /// overwrites any unsaved text in the three text boxes.
        /// </summary>
        public void UpdateGui()
        {
            // A project that may no longer be sent shows the info link and locks the BCC and
            // article list fields.
            lnkInformationChangesOnServerOnly.Visible = !_Project.MayBeSend;

            // Subject and project name stay editable whatever MayBeSend is.
            txtBCC.Enabled = _Project.MayBeSend;
            cboArticleList.Enabled = _Project.MayBeSend;

            txtMailSubject.Text = _Project.Subject;
            txtBCC.Text = _Project.NewsLetterBCC;
            txtProjectName.Text = _Project.Title;

            SetReceiverGroups(_Project);

            //bind fix dropdown datasource
            EntityCollection<ArticleProjectEntity> tmpColl = new EntityCollection<ArticleProjectEntity>();
            // The dropdown holds only the project's article links of type Include.
            PredicateExpression tmpfilter = new PredicateExpression();
            // Conditions added to one PredicateExpression are joined with AND, so a link must
            // match both the project id and the Include type.
            tmpfilter.Add(ArticleProjectFields.NewsletterProjectId == _Project.NewsletterProjectId);
            tmpfilter.Add(ArticleProjectFields.IncludeType == ArticleProjectEntity.includeType.Include);

            // Passing false reads the collection without forcing a fresh fetch.
            tmpColl.AddRange(_Project.GetMultiArticleProjectCollection(false, tmpfilter));

            // A new collection is bound on each call and replaces the earlier dropdown source.
            cboArticleList.DataSource = tmpColl;
        }
        /// <summary>
        /// The label shows the text the helper builds for the project passed in, which need not be
        /// the stored one.
        /// </summary>
        public void SetReceiverGroups(NewsletterProjectEntity x_Project)
        {
            //receiver group list
            lblReceiverGroup.Text = NewsletterHelper.GetNewsletterGroups(x_Project);
        }

        /// <summary>
        /// Only the designer container is released; the project is left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a seven row table: six rows of 28 pixels and a last row that takes the rest.
        /// Labels sit in a 150 pixel column and editors fill the remaining width. The edit and
        /// close handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkInformationChangesOnServerOnly = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtProjectName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMailSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtBCC = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReceiverGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblArticleFilter = new Infragistics.Win.Misc.UltraLabel();
            this.cboArticleList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblProtocolText = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArticleList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkInformationChangesOnServerOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 25);
            this.panel1.TabIndex = 0;
            // 
            // lnkInformationChangesOnServerOnly
            // 
            this.lnkInformationChangesOnServerOnly.Location = new System.Drawing.Point(3, 3);
            this.lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            this.lnkInformationChangesOnServerOnly.Size = new System.Drawing.Size(319, 16);
            this.lnkInformationChangesOnServerOnly.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtProjectName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMailSubject, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtBCC, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblReceiverGroup, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblArticleFilter, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel6, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cboArticleList, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel7, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblProtocolText, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 375);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.TabIndex = 0;
            // 
            // txtProjectName
            // 
            this.txtProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.TabIndex = 1;
            this.txtProjectName.AfterExitEditMode += new System.EventHandler(this.txtProjectName_AfterExitEditMode);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.TabIndex = 2;
            // 
            // txtMailSubject
            // 
            this.txtMailSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMailSubject.Name = "txtMailSubject";
            this.txtMailSubject.TabIndex = 3;
            this.txtMailSubject.AfterExitEditMode += new System.EventHandler(this.txtMailSubject_AfterExitEditMode);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.TabIndex = 4;
            // 
            // txtBCC
            // 
            this.txtBCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBCC.Name = "txtBCC";
            this.txtBCC.TabIndex = 5;
            this.txtBCC.AfterExitEditMode += new System.EventHandler(this.txtBCC_AfterExitEditMode);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.TabIndex = 6;
            // 
            // lblReceiverGroup
            // 
            this.lblReceiverGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverGroup.Name = "lblReceiverGroup";
            this.lblReceiverGroup.TabIndex = 7;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.TabIndex = 8;
            // 
            // lblArticleFilter
            // 
            this.lblArticleFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblArticleFilter.Name = "lblArticleFilter";
            this.lblArticleFilter.TabIndex = 9;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.TabIndex = 10;
            // 
            // cboArticleList
            // 
            this.cboArticleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboArticleList.Name = "cboArticleList";
            this.cboArticleList.TabIndex = 11;
            this.cboArticleList.AfterCloseUp += new System.EventHandler(this.cboArticleList_AfterCloseUp);
            this.cboArticleList.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.cboArticleList_ControlAdded);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.TabIndex = 12;
            // 
            // lblProtocolText
            // 
            this.lblProtocolText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProtocolText.Name = "lblProtocolText";
            this.lblProtocolText.TabIndex = 13;
            // 
            // SummaryPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "SummaryPane";
            this.Size = new System.Drawing.Size(800, 400);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMailSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArticleList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Left null by the designer code, so Dispose has nothing extra to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblProtocolText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBCC;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMailSubject;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtProjectName;
        private Infragistics.Win.Misc.UltraLabel lblReceiverGroup;
        private Infragistics.Win.Misc.UltraLabel lblArticleFilter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboArticleList;
    }
}
