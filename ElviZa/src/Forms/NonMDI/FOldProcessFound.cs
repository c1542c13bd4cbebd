/*
 * Asks a modal three-way question. Each button carries a DialogResult, so clicking it closes the
 * form and ShowDialog returns OK, Retry or Cancel without any click handlers. Enter presses Retry
 * and Esc presses Cancel. The window has a fixed size, is centered on screen and stays on top.
 */
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// Asked at start when an earlier copy of the program is found whose lock is no longer live:
    /// OK ends the old process, Retry tries the lock again, Cancel keeps the old copy (StartUp).
    /// </summary>
    public class FOldProcessFound : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnKill;
        private System.Windows.Forms.Button btnRetry;
        private System.Windows.Forms.Button btnCancel;

        public FOldProcessFound()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the question modally and returns the button chosen (closing the window counts as Cancel).
        /// </summary>
        public static DialogResult ShowFormDialog()
        {
            // The using block disposes the form after the answer is read, because closing a modal
            // form does not dispose it.
            using (FOldProcessFound form = new FOldProcessFound())
            {
                return form.ShowDialog();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnKill = new System.Windows.Forms.Button();
            this.btnRetry = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(396, 80);
            // 
            // btnKill
            // 
            this.btnKill.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnKill.Location = new System.Drawing.Point(90, 104);
            this.btnKill.Name = "btnKill";
            this.btnKill.Size = new System.Drawing.Size(100, 25);
            // 
            // btnRetry
            // 
            this.btnRetry.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.btnRetry.Location = new System.Drawing.Point(199, 104);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(100, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 25);
            // 
            // FOldProcessFound
            // 
            this.AcceptButton = this.btnRetry;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 141);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnKill);
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOldProcessFound";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
