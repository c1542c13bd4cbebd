/*
 * Modal message dialog: the full constructor fills the title bar, the bold headline and the text
 * below it, and picks the system error or warning icon. ShowError builds one around a message,
 * shows it owned by the given window and returns how it closed. OK is both accept and cancel
 * button, so Enter and Esc both close it with OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Forms
{
    /// <summary>Buttons an FMsgBox offers.</summary>
    public enum MsgBoxButtons
    {
        OK
    }

    /// <summary>Symbol an FMsgBox shows beside its text.</summary>
    public enum MsgBoxImage
    {
        Error,
        Warning
    }

    /// <summary>
    /// Message dialog: a bold headline, the message text below it and the symbol of its kind on the left.
    /// </summary>
    public class FMsgBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Button btnOk;

        public FMsgBox()
        {
            InitializeComponent();
        }

        public FMsgBox(string x_Header, string x_Caption, string x_Text, MsgBoxButtons x_Buttons, MsgBoxImage x_Image) : this()
        {
            this.Text = x_Caption;
            this.lblHeader.Text = x_Header;
            this.lblText.Text = x_Text;
            // Every image value but Error shows the warning icon.
            this.picImage.Image = (x_Image == MsgBoxImage.Error ? SystemIcons.Error : SystemIcons.Warning).ToBitmap();
        }

        /// <summary>Shows an error message modally, owned by x_Owner.</summary>
        public static DialogResult ShowError(string x_Text, IWin32Window x_Owner)
        {
            // The message becomes the bold headline, and the text label stays empty.
            using (FMsgBox form = new FMsgBox(x_Text, "Fehler", "", MsgBoxButtons.OK, MsgBoxImage.Error))
            {
                return form.ShowDialog(x_Owner);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.Location = new System.Drawing.Point(12, 12);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(32, 32);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picImage.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font(System.Drawing.SystemFonts.MessageBoxFont, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(56, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(352, 20);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(56, 40);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(352, 60);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(308, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 25);
            this.btnOk.Text = "OK";
            // 
            // FMsgBox
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(420, 145);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FMsgBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
