/*
 * A small status window that shows a large status label with a thin continuous progress bar docked
 * beneath it. Below them sits a second panel holding a check box, and that panel starts hidden.
 * The public static field _Instance can hold one shared form, and the FormClosing handler sets it
 * back to null. UpdateStatusText writes into the label. HideForm and ShowForm hide and show the
 * same window without disposing it, so it can be reused.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;

namespace ElviZa.Forms.NonMDI.Info
{
	/// <summary>
	/// Summary description for FProgressListLabel.
	/// </summary>
	public class FProgressListLabel : ElviZa.Forms.FBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public and static, so any code can read or replace the shared form; it is reset to null
        /// when a form closes.
        /// </summary>
        public static FProgressListLabel _Instance = null;


		#region Constructors

        /// <summary>
        /// Only runs designer setup, which also attaches the FormClosing handler that clears
        /// _Instance.
        /// </summary>
        public FProgressListLabel()
        {
            InitializeComponent();
        }

        public static void ShowForm(Form x_Owner)
        {
        }
        #endregion


        #region PUBLIC: Methods
        public static FProgressListLabel GetInstance( bool x_OnlyExistingInstance )
        {
            return null;
        }
        #endregion


        #region PUBLIC: Properties
        public static FProgressListLabel Instance
        {
            get { return GetInstance(false); }
        }
        #endregion


        #region Event-

        #region Form

        private void FProgressListLabel_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Clears the static field so it no longer refers to a form that is closing.
            _Instance = null;
        }

        #endregion

        #endregion


        #region PUBLIC: Methods

        public void UpdateStatus(string x_Message, int x_Progress)
        {
        }

        public void UpdateStatus(string x_Message, int x_Progress, bool x_ShowForm)
        {
        }

        public void SetProgress(int x_Progress)
        {
        }
	    #endregion


        #region PRIVATE: Methods
        private void UpdateStatusText(string x_Text)
        {
            // As with any WinForms control, this must be called on the thread that created the
            // form.
            lblStatus.Text = x_Text;
        }

        public void HideForm()
        {
            // Hide only makes the window invisible, so the form, its controls and any _Instance
            // reference stay alive for a later ShowForm.
            this.Hide();
        }

        public void ShowForm()
        {
            this.Show();
        }
        #endregion
        

        #region PRIVATE: Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when called from Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion


		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FProgressListLabel));
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.chkShow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 150);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkShow);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(576, 20);
            this.panel2.Top = 150;
            this.panel2.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.lblStatus.Name = "lblStatus";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 146);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(576, 4);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 9;
            // 
            // chkShow
            // 
            this.chkShow.CheckedChanged += new System.EventHandler(this.chkShow_CheckedChanged);
            this.chkShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShow.Location = new System.Drawing.Point(0, 0);
            this.chkShow.Name = "chkShow";
            this.chkShow.Size = new System.Drawing.Size(576, 20);
            this.chkShow.TabIndex = 0;
            resources.ApplyResources(this.chkShow, "chkShow");
            // 
            // FProgressListLabel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(576, 170);
            this.Icon = global::ElviZa.Properties.Resources.AuctionStudioIcon;
            this.MaximumSize = new System.Drawing.Size(1000, 200);
            this.MinimumSize = new System.Drawing.Size(300, 170);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "FProgressListLabel";
            this.Text = "Auction Studio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FProgressListLabel_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private Infragistics.Win.Misc.UltraLabel lblStatus;
        /// <summary>
        /// Four pixels tall and docked to the bottom of panel1, under the status label.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// Lives in panel2, which starts hidden, so the box is not seen until panel2 is made
        /// visible.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        #region Eventhandlers - UI
        private void chkShow_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
