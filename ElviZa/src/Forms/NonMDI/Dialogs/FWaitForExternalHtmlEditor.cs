/*
 * Declares a parameterless event delegate and a wait dialog that reports its Cancel button through
 * an event and can turn a close request into hiding.
 */
using System;
using System.Windows.Forms;

namespace ElviZa
{
    public delegate void NoParameterEventHandler();
}

namespace ElviZa.Forms.NonMDI.Dialogs
{
    /// <summary>
    /// Shown modally by ExternalHtmlEditorHelper while the outside HTML editor has the document open.
    /// Cancel raises CancelClicked; while HideOnClosing is set, closing only hides the dialog so the
    /// helper can show it again, and the helper clears it before it closes the dialog for good.
    /// </summary>
    public class FWaitForExternalHtmlEditor : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnCancel;

        public event NoParameterEventHandler CancelClicked;

        public FWaitForExternalHtmlEditor()
        {
            InitializeComponent();
            // Set after InitializeComponent, so from the start any close request, including the
            // title bar's close box, only hides the dialog.
            HideOnClosing = true;
        }

        public bool HideOnClosing { get; set; }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Pressing Escape clicks this button too, because it is the form's CancelButton.
            if (CancelClicked != null)
                CancelClicked();
        }

        private void FWaitForExternalHtmlEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (HideOnClosing)
            {
                // Cancelling the close keeps the form and its controls undisposed, so the same
                // instance can be shown again.
                e.Cancel = true;
                this.Hide();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(356, 60);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(268, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FWaitForExternalHtmlEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 117);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FWaitForExternalHtmlEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FWaitForExternalHtmlEditor_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
