/*
 * A pane that lists a project's newsletter recipient groups in a grid bound directly to the group
 * collection. Init supplies the collection and project and must run before the new-group link is
 * used, since that handler reads both fields. Ticking the active cell commits at once, and
 * GetSelectedGroups reads the titles of active rows back from the grid. The new-group link adds an
 * entity, rebinds, opens its title for editing and saves it through the owning project.
 * InitializeLayout adds and styles the display columns.
 */
using ElviZa.Controls;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElviZa.Modules.NewsletterSystem
{
    public class GlobalRecipientsGroupPane : UserControl
    {
        // members
        EntityCollection<NewsletterGroupEntity> _Groups;
        /// <summary>
        /// Both fields stay null until Init is called.
        /// </summary>
        NewsletterProjectEntity _Project;

        public GlobalRecipientsGroupPane()
        {
            InitializeComponent();
        }

        private void ug_ClickCell(object sender, ClickCellEventArgs e)
        {
            // UpdateData pushes the checkbox change into the bound entity straight away, so
            // GetSelectedGroups sees the new state without the row losing focus.
            if (e.Cell != null && e.Cell.Column != null && e.Cell.Column.Key == "ArrangedReceiverGroupIsActive")
                ug.UpdateData();
        }

        private void ugArrangedReceiverGroups_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }
        public void Init(EntityCollection<NewsletterGroupEntity> x_Groups, NewsletterProjectEntity x_Project)
        {
            _Groups = x_Groups;
            _Project = x_Project;
            // The grid is bound to the same collection instance, so groups added to _Groups later
            // appear after DataBind.
            ug.DataSource = x_Groups;
        }
        
        public List<string> GetSelectedGroups()
        {
            List<string> tmplst = new List<string>();
            // Rows are read in grid order and duplicate titles are kept. A null cell value counts
            // as false, because Convert.ToBoolean(null) returns false.
            foreach (UltraGridRow dr in ug.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["ArrangedReceiverGroupIsActive"].Value) == true )
                {
                    tmplst.Add(dr.Cells["ArrangedReceiverGroupTitle"].Value.ToString());
                }
            }
            return tmplst;
        }
        private void lnkNewReceiverGroup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            NewsletterGroupEntity tmpGroup = new NewsletterGroupEntity();
            tmpGroup.NewsletterProjectId = _Project.NewsletterProjectId;
            _Groups.Add(tmpGroup);
            ug.DataBind();
            //Start edit mode
            UltraGridCell titleCell = ug.Rows[ug.Rows.Count - 1].Cells[@"ArrangedReceiverGroupTitle"];
            // This enables editing for the whole title column, not just the new row, and the
            // setting stays in place afterwards.
            ug.DisplayLayout.Bands[0].Columns["ArrangedReceiverGroupTitle"].CellActivation = Activation.AllowEdit;
            titleCell.Activate();
            ug.PerformAction(UltraGridAction.EnterEditMode, false, false);
            // The save runs right after edit mode starts, so it stores the entity as it is before
            // the user types a title.
            SaveReceiverGroup(tmpGroup);

        }
        private void SaveReceiverGroup(NewsletterGroupEntity x_Group)
        {
            using (AuctionStudioDBConnection SharedCon = new AuctionStudioDBConnection())
            {
                SharedCon.Open();

                // For a new project nothing is written, and the group exists only in the in-memory
                // collection.
                if (!_Project.IsNew)
                {
                    // AcceptChanges runs after the project save, so the group's own pending
                    // changes are marked as accepted once they are written.
                    x_Group.GetMetaData().Container = x_Group;
                    _Project.Save();
                    x_Group.AcceptChanges();
                }
            }
        }

        private void ugArrangedReceiverGroups_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridColumn uCol;

            #region Startup UltraGridGroup

            // MailCount is numeric and read-only. Its 70-pixel width limits are later overridden
            // to 50, because the later assignments win.
            uCol = e.Layout.Bands[0].Columns.Add("MailCount", Translator.GetText("C_MailCount"));
            uCol.Editor = Globals.Editors.EditorNumeric;
            uCol.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            uCol.CellAppearance.TextHAlign = HAlign.Right;
            uCol.MinWidth = 70;
            uCol.MaxWidth = 70;

            uCol = e.Layout.Bands[0].Columns.Add("Title", Translator.GetText("C_Title"));


            // ID and StandardGroup are hidden by key, so these columns are expected to come from
            // the bound data.
            e.Layout.Bands[0].Columns["ID"].Hidden = true;
            e.Layout.Bands[0].Columns["StandardGroup"].Hidden = true;
            e.Layout.Bands[0].Columns["MailCount"].MinWidth = 50;
            e.Layout.Bands[0].Columns["MailCount"].MaxWidth = 50;
            e.Layout.Bands[0].Columns["MailCount"].CellAppearance.TextHAlign = HAlign.Right;

            // The captions are set again here with the same texts used when the columns were
            // added.
            e.Layout.Bands[0].Columns["Title"].Header.Caption = Translator.GetText("C_Title");
            e.Layout.Bands[0].Columns["MailCount"].Header.Caption = Translator.GetText("C_MailCount");//Anzahl


            e.Layout.Bands[0].ColHeadersVisible = true;


            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 25-pixel top panel holds the two links, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkNewReceiverGroup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkInformationChangesOnServerOnly = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lnkNewReceiverGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 25);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(600, 375);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugArrangedReceiverGroups_InitializeLayout);
            this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
            this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugArrangedReceiverGroups_DoubleClickCell);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkNewReceiverGroup);
            this.panel1.Controls.Add(this.lnkInformationChangesOnServerOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 25);
            this.panel1.TabIndex = 1;
            // 
            // lnkNewReceiverGroup
            // 
            this.lnkNewReceiverGroup.Location = new System.Drawing.Point(3, 3);
            this.lnkNewReceiverGroup.Name = "lnkNewReceiverGroup";
            this.lnkNewReceiverGroup.Size = new System.Drawing.Size(200, 16);
            this.lnkNewReceiverGroup.TabIndex = 0;
            this.lnkNewReceiverGroup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNewReceiverGroup_LinkClicked);
            // 
            // lnkInformationChangesOnServerOnly
            // 
            this.lnkInformationChangesOnServerOnly.Location = new System.Drawing.Point(210, 3);
            this.lnkInformationChangesOnServerOnly.Name = "lnkInformationChangesOnServerOnly";
            this.lnkInformationChangesOnServerOnly.Size = new System.Drawing.Size(319, 16);
            this.lnkInformationChangesOnServerOnly.TabIndex = 1;
            // 
            // GlobalRecipientsGroupPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ug);
            this.Controls.Add(this.panel1);
            this.Name = "GlobalRecipientsGroupPane";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lnkNewReceiverGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkInformationChangesOnServerOnly)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInformationChangesOnServerOnly;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNewReceiverGroup;
    }

    public static class UnboundCols
    {
        public const string Active = "Active";
    }
}
