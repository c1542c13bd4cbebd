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
        private GoogleAuthenticator _GA;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private bool _bModeInitMFA;
        /// <summary>
        /// Account the authenticator entry is made for.
        /// </summary>
        private string _Identity;
        private string _SettingKey;
        /// <summary>
        /// Records whether the setup page has been printed.
        /// </summary>
        private bool _Printed;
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
        }
        #endregion Methods:Constructors

        #region Methods:Others
        [MethodImpl(MethodImplOptions.NoInlining)]
        public OTPResult ShowDialogIfCheckOtpIsNecessary(Form x_Parent, string x_Username)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PicQR_LoadCompleted(System.Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateControls(bool x_ModeInitMFA)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWaitCursor(bool x_Wait)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMFA(string x_KeyEncoded)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Print()
        {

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
            x_Control.DrawToBitmap(CaptureBitmap, rect);
            return CaptureBitmap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
        #endregion Methods:InitializeComponent
        #endregion Methods
    }
}
