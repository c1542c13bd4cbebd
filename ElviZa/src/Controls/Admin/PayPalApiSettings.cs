/*
 * Lets the user edit the PayPal API username, password and signature in three text editors bound
 * to properties of Settings.Instance.Management. InitializeComponent creates and places the
 * controls and hooks Load, and the bindings are attached only when the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Config;

namespace ElviZa.Controls.Admin
{
    public class PayPalApiSettings : UserControl
    {
        private System.ComponentModel.IContainer components;
        private CommonControls.UltraTextEditorEx txtPayPalApiSignature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private CommonControls.UltraTextEditorEx txtPayPalApiPassword;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private CommonControls.UltraTextEditorEx txtPayPalApiUsername;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private AppHelpProvider appHelpProvider1;
        private System.Windows.Forms.Label label1;

        public PayPalApiSettings()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DoDataBinding must run only once per control, because adding a second "Text" binding to
        /// the same editor throws an ArgumentException.
        /// </summary>
        private void PayPalApiSettings_Load(object sender, System.EventArgs e)
        {
            DoDataBinding();
        }

        /// <summary>
        /// Each binding links an editor's Text to the named settings property, so a misspelt
        /// property name makes Add fail.
        /// </summary>
        private void DoDataBinding()
        {
            // PayPal API stuff
            this.txtPayPalApiPassword.DataBindings.Add("Text", Settings.Instance.Management, "PayPal_ApiPassword");
            this.txtPayPalApiSignature.DataBindings.Add("Text", Settings.Instance.Management, "PayPal_ApiSignature");
            this.txtPayPalApiUsername.DataBindings.Add("Text", Settings.Instance.Management, "PayPal_ApiUsername");        
        }

        #region Component Designer generated code

        /// <summary>
        /// Of the three editors, only the password editor masks its input, using '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPayPalApiUsername = new CommonControls.UltraTextEditorEx();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPayPalApiPassword = new CommonControls.UltraTextEditorEx();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPayPalApiSignature = new CommonControls.UltraTextEditorEx();
            this.appHelpProvider1 = new AppHelpProvider();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "PayPal API";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel4.Text = "API Username";
            // 
            // txtPayPalApiUsername
            // 
            this.txtPayPalApiUsername.Location = new System.Drawing.Point(120, 34);
            this.txtPayPalApiUsername.Name = "txtPayPalApiUsername";
            this.txtPayPalApiUsername.Size = new System.Drawing.Size(260, 21);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel3.Text = "API Password";
            // 
            // txtPayPalApiPassword
            // 
            this.txtPayPalApiPassword.Location = new System.Drawing.Point(120, 62);
            this.txtPayPalApiPassword.Name = "txtPayPalApiPassword";
            this.txtPayPalApiPassword.PasswordChar = '*';
            this.txtPayPalApiPassword.Size = new System.Drawing.Size(260, 21);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 92);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 20);
            this.ultraLabel5.Text = "API Signature";
            // 
            // txtPayPalApiSignature
            // 
            this.txtPayPalApiSignature.Location = new System.Drawing.Point(120, 90);
            this.txtPayPalApiSignature.Name = "txtPayPalApiSignature";
            this.txtPayPalApiSignature.Size = new System.Drawing.Size(260, 21);
            // 
            // PayPalApiSettings
            // 
            this.Controls.Add(this.txtPayPalApiSignature);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.txtPayPalApiPassword);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.txtPayPalApiUsername);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.label1);
            this.Name = "PayPalApiSettings";
            this.Size = new System.Drawing.Size(400, 130);
            this.Load += new System.EventHandler(this.PayPalApiSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
