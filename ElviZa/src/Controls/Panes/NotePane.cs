/*
 * Shows one ticket note as a header row of icon, header text and delete label, above a divider
 * line and a message area filling the rest. Clicking the delete label raises DeleteNote through
 * OnDeleteNote, leaving removal to the subscriber. UpdateControlHeight sizes the pane from the
 * labels' unclipped text sizes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.BLL.Data.DataClasses;
using Timer = System.Windows.Forms.Timer;

namespace ElviZa.Controls.Panes
{
    public class NotePane : UserControl
    {
       private TicketNoteData _NoteData = null;



        /// <summary>
        /// Returns the stored note, which is null until _NoteData is assigned.
        /// </summary>
        public TicketNoteData NoteData => _NoteData;
        public NotePane()
        {
            InitializeComponent();
        }

        private void HeaderOrMessage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        
        private void lblDelete_Click(object sender, EventArgs e)
        {
            OnDeleteNote(EventArgs.Empty);
        }

        public void Init(TicketNoteData x_NoteData)
        {

        }

        /// <summary>
        /// The final height is the message label's top plus its unclipped height; for example, top
        /// 28 and text height 40 give a pane 68 pixels high.
        /// </summary>
        public void UpdateControlHeight()
        {
            int height = 0;

            height = lblHeader.Top + lblHeader.GetUnclippedSize().Height;
            height = lblMessage.Top + lblMessage.GetUnclippedSize().Height;

            this.Height = height;
        }



        public event EventHandler DeleteNote;

        protected virtual void OnDeleteNote(EventArgs e)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list even if subscribers change in between.
            EventHandler handler = DeleteNote;
            handler?.Invoke(this, e);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel pnlHeader;
        private CommonControls.Misc.HorizontalLine horizontalLine1;
        private Infragistics.Win.Misc.UltraLabel lblDelete;
        private Infragistics.Win.Misc.UltraLabel lblIcon;
        private Infragistics.Win.Misc.UltraLabel lblHeader;
        private Infragistics.Win.Misc.UltraLabel lblMessage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
            this.horizontalLine1 = new CommonControls.Misc.HorizontalLine();
            this.lblDelete = new Infragistics.Win.Misc.UltraLabel();
            this.lblIcon = new Infragistics.Win.Misc.UltraLabel();
            this.lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this.lblMessage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlHeader.ClientArea.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIcon
            // 
            this.lblIcon.Location = new System.Drawing.Point(3, 3);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(20, 20);
            this.lblIcon.TabIndex = 0;
            // 
            // lblDelete
            // 
            this.lblDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.Location = new System.Drawing.Point(370, 3);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(20, 20);
            this.lblDelete.TabIndex = 1;
            this.lblDelete.Text = "X";
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.Location = new System.Drawing.Point(26, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(340, 20);
            this.lblHeader.TabIndex = 2;
            this.lblHeader.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HeaderOrMessage_MouseDoubleClick);
            // 
            // pnlHeader
            // 
            this.pnlHeader.ClientArea.Controls.Add(this.lblIcon);
            this.pnlHeader.ClientArea.Controls.Add(this.lblHeader);
            this.pnlHeader.ClientArea.Controls.Add(this.lblDelete);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(394, 26);
            this.pnlHeader.TabIndex = 0;
            // 
            // horizontalLine1
            // 
            this.horizontalLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalLine1.Location = new System.Drawing.Point(0, 26);
            this.horizontalLine1.Name = "horizontalLine1";
            this.horizontalLine1.Size = new System.Drawing.Size(394, 2);
            this.horizontalLine1.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(0, 28);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(394, 52);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HeaderOrMessage_MouseDoubleClick);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMessage);
            this.ultraPanel1.ClientArea.Controls.Add(this.horizontalLine1);
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlHeader);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(394, 80);
            this.ultraPanel1.TabIndex = 0;
            // 
            // NotePane
            // 
            this.Controls.Add(this.ultraPanel1);
            this.Name = "NotePane";
            this.Size = new System.Drawing.Size(394, 80);
            this.pnlHeader.ClientArea.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
