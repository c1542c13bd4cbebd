/*
 * Checks a one-time code from an authenticator app before sign-in goes on, in one of two modes
 * picked by whether a key is already stored in the settings for the user.
 * ShowDialogIfCheckOtpIsNecessary sets the per-call state (_Result, _Identity, _SettingKey), then
 * InitMFA builds _GA and chooses the panel, and only then is the dialog shown. The OK handler
 * reads the same fields to verify the entered code and to store or clear the key, so it depends on
 * that order. Set-up mode can also print the QR panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Config.Data;
using ElviZa.Controls;
using ElviZa.Forms;
using ElviZa.Helpers.Misc;
using Infragistics.Shared;
using Infragistics.Win;
using System.Runtime.CompilerServices;

namespace ElviZa.Forms.NonMDI.Admin
{
    /// <summary>
    /// Dialog that checks a one-time code from an authenticator app at sign-in, and can also set up
    /// or remove that check for a user.
    /// </summary>
    public class FLoginOTP : FBase
    {
        #region Fields
        /// <summary>
        /// Built by InitMFA; btnOk_Click uses it to verify the code and, in set-up mode, to supply
        /// the new key that is stored.
        /// </summary>
        private GoogleAuthenticator _GA;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// True when no key was stored, i.e. set-up mode; it decides which text box is checked and
        /// whether OK stores a key or may remove it.
        /// </summary>
        private bool _bModeInitMFA;
        /// <summary>
        /// Account the authenticator entry is made for.
        /// </summary>
        private string _Identity;
        /// <summary>
        /// Settings name of the user's key, set before InitMFA and read again by btnOk_Click when
        /// storing or clearing the key.
        /// </summary>
        private string _SettingKey;
        /// <summary>
        /// Records whether the setup page has been printed.
        /// </summary>
        private bool _Printed;
        /// <summary>
        /// Returned to the caller; Verified is set only when the user needs no second factor or a
        /// correct code is confirmed, so Cancel leaves it false.
        /// </summary>
        private OTPResult _Result;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraPanel pnlVerify;
        private Infragistics.Win.Misc.UltraPanel pnlCreateQR;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPin;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInitMFA1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveMFA;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPinCreate;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PictureBox picQR;
        #endregion Fields

        #region Methods
        #region Methods:Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FLoginOTP()
        {
            InitializeComponent();
        }
        #endregion Methods:Constructors

        #region Methods:Others
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// Asks a user with the second factor for the authenticator's code (or, with no key stored for the user yet, sets
        /// one up: QR code and a first code); a user without it passes unasked.
        /// </summary>
        public OTPResult ShowDialogIfCheckOtpIsNecessary(Form x_Parent, string x_Username)
        {
            // A fresh result each call keeps a Verified flag from an earlier call from carrying
            // over.
            _Result = new OTPResult();
            if (!Global.EbaySessionMgr.AppUsersMgr.UseMultifactorAuthentication(x_Username))
            {
                // The dialog is never shown here, and _GA and _SettingKey stay as they were.
                _Result.Verified = true;
                return _Result;
            }
            _Identity = x_Username;
            // The user's authenticator key is kept in the settings, under this form's name and the user's.
            _SettingKey = nameof(FLoginOTP) + "." + x_Username;
            // Convert.ToString turns a missing (null) setting into an empty string, which InitMFA
            // treats as no key, so set-up mode starts.
            InitMFA(Convert.ToString(Config.Settings.Default.GetValue(_SettingKey)));
            // Modal: it returns once OK or Cancel has closed the form, and _Result is read only
            // after that.
            this.ShowDialog(x_Parent);
            return _Result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            // The code is trimmed and taken from txtPinCreate in set-up mode or txtPin in verify
            // mode, whichever panel is visible.
            if (!_GA.VerifyPin((_bModeInitMFA ? this.txtPinCreate.Text : this.txtPin.Text).Trim()))
            {
                MessageBox.Show(this, Global.EbaySessionMgr.GetResourceString(nameof(GoogleAuthenticator.VerifyPin)), Config.Vars.MsgboxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // A wrong code keeps the dialog open for another try; nothing is stored and
                // Verified stays false.
                return;
            }
            // A new key is kept once its first code is confirmed; removing the check drops the key, so the next login sets one up.
            if (_bModeInitMFA)
                Config.Settings.Default.SetValue(_SettingKey, _GA.KeyEncoded);
            else if (this.chkRemoveMFA.Checked)
                Config.Settings.Default.SetValue(_SettingKey, null);
            _Result.Verified = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The set-up panel, QR code included, is captured as it looks on screen; the using
            // block disposes the bitmap once it is drawn.
            using (Bitmap l_Page = CaptureControl(this.pnlCreateQR))
            {
                // Drawn unscaled at the top-left of the page margins.
                e.Graphics.DrawImage(l_Page, e.MarginBounds.Location);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PicQR_LoadCompleted(System.Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Besides the PictureBox event, InitMFA calls this directly to end its wait cursor.
            SetWaitCursor(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateControls(bool x_ModeInitMFA)
        {
            // Both panels are docked to fill the form, so exactly one is shown; printing is
            // offered only with a QR code to print.
            this.pnlCreateQR.Visible = x_ModeInitMFA;
            this.pnlVerify.Visible = !x_ModeInitMFA;
            this.btnPrint.Visible = x_ModeInitMFA;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWaitCursor(bool x_Wait)
        {
            this.Cursor = x_Wait ? Cursors.WaitCursor : Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// The authenticator of the stored key (verify mode), or of a new key with its QR code (set-up mode) where none is stored.
        /// </summary>
        private void InitMFA(string x_KeyEncoded)
        {
            // Null and empty both count as no stored key.
            _bModeInitMFA = string.IsNullOrEmpty(x_KeyEncoded);
            // A null key in set-up mode leaves the key to GenerateKey, called next.
            _GA = new GoogleAuthenticator(Application.ProductName, _bModeInitMFA ? null : x_KeyEncoded);
            if (_bModeInitMFA)
            {
                SetWaitCursor(true);
                _GA.GenerateKey();
                // The stream is not disposed here; an Image made by Image.FromStream reads from
                // its stream for as long as the image lives.
                this.picQR.Image = Image.FromStream(new System.IO.MemoryStream(_GA.GenerateProvisioningImage(_Identity)));
                // Assigning Image loads synchronously and does not raise LoadCompleted, so the
                // handler is called directly to reset the cursor.
                PicQR_LoadCompleted(this.picQR, null);
            }
            UpdateControls(_bModeInitMFA);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Print()
        {
            this.printDialog1.Document = this.printDocument1;
            // Nothing is printed and _Printed stays unchanged if the user cancels the print
            // dialog.
            if (this.printDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.printDocument1.Print();
                // Set only after Print has been called for a confirmed print dialog.
                _Printed = true;
            }
        }
        #endregion Methods:Others
        #endregion Methods

        #region Properties
        #endregion Properties

        #region Methods
        #region Methods:Windows Form Designer generated code
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ultraPanel1_PaintClient(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            this.Print();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap CaptureControl(Control x_Control)
        {
            // The bitmap is the control's full width and height and is drawn from its top-left
            // corner, so the whole control is captured. The caller owns the returned Bitmap and
            // must dispose it.
            Bitmap CaptureBitmap = new Bitmap(x_Control.Width, x_Control.Height);
            Rectangle rect = new Rectangle(0, 0, x_Control.Width, x_Control.Height);
            // DrawToBitmap renders the control and its children even where they are covered on
            // screen.
            x_Control.DrawToBitmap(CaptureBitmap, rect);
            return CaptureBitmap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.pnlVerify = new Infragistics.Win.Misc.UltraPanel();
            this.txtPin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lnkInitMFA1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkRemoveMFA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlCreateQR = new Infragistics.Win.Misc.UltraPanel();
            this.picQR = new System.Windows.Forms.PictureBox();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.txtPinCreate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // pnlVerify: the code of a set-up authenticator
            // 
            this.lnkInitMFA1.Location = new System.Drawing.Point(12, 12);
            this.lnkInitMFA1.Name = "lnkInitMFA1";
            this.lnkInitMFA1.Size = new System.Drawing.Size(300, 20);
            this.txtPin.Location = new System.Drawing.Point(12, 40);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new System.Drawing.Size(120, 21);
            this.txtPin.TabIndex = 0;
            this.chkRemoveMFA.Location = new System.Drawing.Point(12, 70);
            this.chkRemoveMFA.Name = "chkRemoveMFA";
            this.chkRemoveMFA.Size = new System.Drawing.Size(300, 20);
            this.chkRemoveMFA.TabIndex = 1;
            this.pnlVerify.ClientArea.Controls.Add(this.lnkInitMFA1);
            this.pnlVerify.ClientArea.Controls.Add(this.txtPin);
            this.pnlVerify.ClientArea.Controls.Add(this.chkRemoveMFA);
            this.pnlVerify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVerify.Name = "pnlVerify";
            // 
            // pnlCreateQR: a new key's QR code and its first code
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(12, 12);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(300, 20);
            this.picQR.Location = new System.Drawing.Point(12, 36);
            this.picQR.Name = "picQR";
            this.picQR.Size = new System.Drawing.Size(200, 200);
            this.picQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQR.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.PicQR_LoadCompleted);
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(12, 244);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(300, 20);
            this.txtPinCreate.Location = new System.Drawing.Point(12, 268);
            this.txtPinCreate.Name = "txtPinCreate";
            this.txtPinCreate.Size = new System.Drawing.Size(120, 21);
            this.txtPinCreate.TabIndex = 0;
            this.pnlCreateQR.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlCreateQR.ClientArea.Controls.Add(this.picQR);
            this.pnlCreateQR.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.pnlCreateQR.ClientArea.Controls.Add(this.txtPinCreate);
            this.pnlCreateQR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreateQR.Name = "pnlCreateQR";
            // 
            // ultraPanel3: the buttons
            // 
            this.btnPrint.Location = new System.Drawing.Point(12, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnOk.Location = new System.Drawing.Point(156, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(237, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnPrint);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnOk);
            this.ultraPanel3.ClientArea.Controls.Add(this.btnCancel);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(324, 37);
            // 
            // FLoginOTP
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(324, 340);
            this.Controls.Add(this.pnlCreateQR);
            this.Controls.Add(this.pnlVerify);
            this.Controls.Add(this.ultraPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FLoginOTP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion Methods:InitializeComponent
        #endregion Methods
    }
}
