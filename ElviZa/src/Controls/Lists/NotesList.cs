/*
 * Shows the notes of one ticket as stacked note panes below a "Create note" link. InitTicketNotes
 * loads the notes through the application BLL, keeps them in _ListTicketNoteData and puts one
 * display-mode pane per note into the scrolling list panel. A note the user starts gets an
 * edit-mode pane in the auto-sized panel under the link, while AddNewNote puts a finished message
 * straight into the list panel. Each pane's DeleteNote event leads to DelteNote, which keeps the
 * data list and both panels in step. InitTicketNotes must run before either add method, since the
 * list is null until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ElviZa;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.Linq;

namespace ElviZa.Controls.Lists
{
    public class NotesList : UserControl
    {
        #region Member
        /// <summary>
        /// Stays -1 until InitTicketNotes; UpdateGUI hides the create link while this is not
        /// positive.
        /// </summary>
        private long _TicketDBID = -1;
        /// <summary>
        /// Data objects behind the panes; each pane holds one of them, and RemoveNotePane uses that
        /// to find the pane.
        /// </summary>
        private List<ElviZa.BLL.Data.DataClasses.TicketNoteData> _ListTicketNoteData;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCreateTicketNote;
        private Infragistics.Win.Misc.UltraPanel pnlNoteList;
        private Infragistics.Win.Misc.UltraPanel pnlCreateTicketNote;
	
	
	
        #endregion
        #region Class Construction
        public NotesList()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// lnkCreateTicketNote_LinkClicked
        /// </summary>
        private void lnkCreateTicketNote_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The href is only a trigger, so the label must not try to open it.
            e.OpenLink = false;
            AddNewNoteAndShowMessageEditor();
            UpdateGUI();
        }
        #endregion
        #region Functions

        public void InitTicketNotes(long x_TicketDBID)
        {
            _TicketDBID = x_TicketDBID;
            
            _ListTicketNoteData = ElviZa.BLL.ApplicationBLL.GetInstance().TicketNotes_GetList(_TicketDBID);
            foreach (ElviZa.BLL.Data.DataClasses.TicketNoteData tndItem in _ListTicketNoteData)
            {
                Controls.DynamicPanes.TicketNoteDynamicPane tndp;
                tndp = new Controls.DynamicPanes.TicketNoteDynamicPane(tndItem, General.Config.TICKET_NOTES_MODE.DISPLAY);
                // Subscribed per pane, so a delete request from any pane reaches DelteNote with
                // that pane as sender.
                tndp.DeleteNote += new EventHandler(TicketNotePane_DeleteNote);
                this.pnlNoteList.ClientArea.Controls.Add(tndp);
            }

            UpdateGUI();
        }

        /// <summary>
        /// Starts a blank note stamped with the current time and this ticket, registers it in the
        /// list before the pane is built, and focuses the pane's editor once the pane sits in the
        /// create panel.
        /// </summary>
        public void AddNewNoteAndShowMessageEditor()
        {
            ElviZa.BLL.Data.DataClasses.TicketNoteData tndItem = new ElviZa.BLL.Data.DataClasses.TicketNoteData();
            tndItem.Date = DateTime.Now;
            tndItem.FKTicketDBID = _TicketDBID;
            tndItem.Message = "";

            _ListTicketNoteData.Add(tndItem);

            Controls.DynamicPanes.TicketNoteDynamicPane tndp;
            tndp = new Controls.DynamicPanes.TicketNoteDynamicPane(tndItem, General.Config.TICKET_NOTES_MODE.EDIT);
            tndp.DeleteNote += new EventHandler(TicketNotePane_DeleteNote);
            this.pnlCreateTicketNote.ClientArea.Controls.Add(tndp);

            UpdateGUI();

            tndp.FocusMessageEditor();
        }

        /// <summary>
        /// Like AddNewNoteAndShowMessageEditor but for a known message: the pane opens in display
        /// mode and goes into the list panel, not the create panel.
        /// </summary>
        public void AddNewNote(string x_Message)
        {
            ElviZa.BLL.Data.DataClasses.TicketNoteData tndItem = new ElviZa.BLL.Data.DataClasses.TicketNoteData(x_Message);
            tndItem.Date = DateTime.Now;
            tndItem.FKTicketDBID = _TicketDBID;
            tndItem.Message = x_Message;

            _ListTicketNoteData.Add(tndItem);

            Controls.DynamicPanes.TicketNoteDynamicPane tndp;
            tndp = new Controls.DynamicPanes.TicketNoteDynamicPane(tndItem, General.Config.TICKET_NOTES_MODE.DISPLAY);
            tndp.DeleteNote += new EventHandler(TicketNotePane_DeleteNote);
            this.pnlNoteList.ClientArea.Controls.Add(tndp);

            UpdateGUI();
        }

        /// <summary>
        /// Asks with localized texts, defaulting to No. A note's pane may sit in either panel, so
        /// both are searched; UpdateGUI runs on either answer.
        /// </summary>
        public void DelteNote(ElviZa.BLL.Data.DataClasses.TicketNoteData x_Note)
        {
            DialogResult drMsg = MessageBox.Show(LanguageUtil.GetLocalizedString(LanguageUtil.Ticket_Message_AskDeleteNote),
                LanguageUtil.GetLocalizedString(LanguageUtil.Ticket_Message_AskDeleteNoteCaption), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (drMsg == DialogResult.Yes)
            {
                _ListTicketNoteData.Remove(x_Note);
                RemoveNotePane(this.pnlNoteList.ClientArea.Controls, x_Note);
                RemoveNotePane(this.pnlCreateTicketNote.ClientArea.Controls, x_Note);
            }
            UpdateGUI();


        }

        /// <summary>
        /// Removing a control from its collection does not dispose it, hence the explicit Dispose;
        /// the immediate return also ends the foreach right after the collection changed, which
        /// would otherwise break the enumeration.
        /// </summary>
        private void RemoveNotePane(Control.ControlCollection x_Controls, ElviZa.BLL.Data.DataClasses.TicketNoteData x_Note)
        {
            foreach (Control ctrl in x_Controls)
            {
                Controls.DynamicPanes.TicketNoteDynamicPane tndp = ctrl as Controls.DynamicPanes.TicketNoteDynamicPane;
                if (tndp != null && tndp.TicketNoteDataObject == x_Note)
                {
                    x_Controls.Remove(tndp);
                    tndp.Dispose();
                    return;
                }
            }
        }

        private void TicketNotePane_DeleteNote(object sender, EventArgs e)
        {
            // The sender must be a TicketNoteDynamicPane; the cast throws for any other sender.
            DelteNote(((Controls.DynamicPanes.TicketNoteDynamicPane)sender).TicketNoteDataObject);
        }

        /// <summary>
        /// Example: with the create right and ticket 42 the link shows; with the right but ticket
        /// -1, as before InitTicketNotes, it stays hidden.
        /// </summary>
        private void UpdateGUI()
        {
            if ((General.Auth.Roles.Active.RightTicketsNoteCreate.Equals(true)) && (_TicketDBID > 0))
            {
                this.lnkCreateTicketNote.Visible = true;
            }
            else
            {
                this.lnkCreateTicketNote.Visible = false;
            }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class release the
        /// panels and panes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        /// <summary>
        /// The add order sets docking: the Fill list panel goes in first and the Top controls after
        /// it, so the link is topmost, the auto-sized create panel (0 high until a pane is added)
        /// sits below it, and the list panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkCreateTicketNote = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlNoteList = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCreateTicketNote = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNoteList.SuspendLayout();
            this.pnlCreateTicketNote.SuspendLayout();
            this.SuspendLayout();

            this.lnkCreateTicketNote.Dock = DockStyle.Top;
            this.lnkCreateTicketNote.Location = new Point(0, 0);
            this.lnkCreateTicketNote.Name = "lnkCreateTicketNote";
            this.lnkCreateTicketNote.Size = new Size(400, 20);
            this.lnkCreateTicketNote.TabIndex = 0;
            this.lnkCreateTicketNote.TabStop = true;
            this.lnkCreateTicketNote.Value = "<a href=\"create\">Create note</a>";
            this.lnkCreateTicketNote.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCreateTicketNote_LinkClicked);

            this.pnlCreateTicketNote.AutoSize = true;
            this.pnlCreateTicketNote.Dock = DockStyle.Top;
            this.pnlCreateTicketNote.Location = new Point(0, 20);
            this.pnlCreateTicketNote.Name = "pnlCreateTicketNote";
            this.pnlCreateTicketNote.Size = new Size(400, 0);
            this.pnlCreateTicketNote.TabIndex = 1;

            this.pnlNoteList.AutoScroll = true;
            this.pnlNoteList.Dock = DockStyle.Fill;
            this.pnlNoteList.Location = new Point(0, 20);
            this.pnlNoteList.Name = "pnlNoteList";
            this.pnlNoteList.Size = new Size(400, 280);
            this.pnlNoteList.TabIndex = 2;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlNoteList);
            this.Controls.Add(this.pnlCreateTicketNote);
            this.Controls.Add(this.lnkCreateTicketNote);
            this.Name = "NotesList";
            this.Size = new Size(400, 300);
            this.pnlNoteList.ResumeLayout(false);
            this.pnlCreateTicketNote.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
