/*
 * Shows a borderless, modeless wait form with a message, an optional abort link and an optional
 * cursor picture, and returns it so the caller can close it later with HideWaitPanel. Aborting is
 * cooperative: the link only sets Cancel on the CancelableObject that the caller assigned to
 * CancelObject, and the running work must check that flag itself. The form disposes that object
 * along with itself.
 */
using Infragistics.Win.FormattedLinkLabel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils.DataTypes;

namespace ElviZa.Forms.NonMDI.Misc
{
    /// <summary>
    /// Panel mit Abbrechen-Schaltfläche, die anzeigt, dass eine
    /// Aktion ausgeführt wird.
    /// </summary>
    public partial class FWaitPanel : System.Windows.Forms.Form
    {

        public FWaitPanel()
        {
            InitializeComponent();
        }

        public static FWaitPanel ShowWaitPanel(Control x_ParentControl, string x_WaitText, bool x_AllowCancel, bool x_ShowWaitCursor)
        {
            FWaitPanel p_WaitPanel = new FWaitPanel();
            p_WaitPanel.lnkMain.Value = x_WaitText;
            p_WaitPanel.lnkBottom.Visible = x_AllowCancel;
            p_WaitPanel.picWaitCursor2.Visible = x_ShowWaitCursor;

            // The parent's form becomes the owner, which keeps the panel above that form; a null
            // parent shows the panel unowned.
            if (x_ParentControl != null)
                p_WaitPanel.Show(x_ParentControl.FindForm());
            else
                p_WaitPanel.Show();

            // Refresh paints the panel at once, so the text is visible even if the caller keeps
            // the UI thread busy right after this returns.
            p_WaitPanel.Refresh();

            return p_WaitPanel;
        }

        public void HideWaitPanel()
        {
            // Closing a form shown with Show also disposes it, which disposes the assigned
            // CancelObject as well.
            this.Close();
        }


        #region event handler



        private void lnkBottom_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from following the link's "#" target.
            e.OpenLink = false;

            // * ABORT OPERATION
            if( this.CancelObject!=null)
            {
                // If no CancelObject was assigned, clicking Abort has no effect.
                this.CancelObject.Cancel = true;
            }
        }



        private void lnkMain_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }

        #endregion event handler


        #region BEGIN auto generated code

        [Browsable(false)]
        public CancelableObject CancelObject
        {
            get
            {
                return this._CancelObject;
            }
            set
            {
                this._CancelObject = value;
            }
        }
        private CancelableObject _CancelObject = null;
        #endregion





        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }

                // Clearing the field after disposing means a repeated Dispose skips the object.
                if(this._CancelObject!=null)
                {
                    this._CancelObject.Dispose();
                    this._CancelObject = null;
                }
            }

            base.Dispose( disposing );
        }

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.picWaitCursor2 = new System.Windows.Forms.PictureBox();
            this.lnkMain = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkBottom = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContainer.Controls.Add(this.lnkBottom);
            this.pnlContainer.Controls.Add(this.lnkMain);
            this.pnlContainer.Controls.Add(this.picWaitCursor2);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(370, 92);
            this.pnlContainer.TabIndex = 0;
            // 
            // picWaitCursor2
            // 
            this.picWaitCursor2.Location = new System.Drawing.Point(12, 12);
            this.picWaitCursor2.Name = "picWaitCursor2";
            this.picWaitCursor2.Size = new System.Drawing.Size(32, 32);
            this.picWaitCursor2.TabIndex = 0;
            this.picWaitCursor2.TabStop = false;
            // 
            // lnkMain
            // 
            this.lnkMain.Location = new System.Drawing.Point(56, 12);
            this.lnkMain.Name = "lnkMain";
            this.lnkMain.Size = new System.Drawing.Size(300, 40);
            this.lnkMain.TabIndex = 1;
            this.lnkMain.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkMain_LinkClicked);
            // 
            // lnkBottom
            // 
            this.lnkBottom.Location = new System.Drawing.Point(56, 60);
            this.lnkBottom.Name = "lnkBottom";
            this.lnkBottom.Size = new System.Drawing.Size(300, 20);
            this.lnkBottom.TabIndex = 2;
            this.lnkBottom.Value = "<a href=\"#\">Abort</a>";
            this.lnkBottom.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkBottom_LinkClicked);
            // 
            // FWaitPanel
            // 
            this.ClientSize = new System.Drawing.Size(370, 92);
            this.ControlBox = false;
            this.Controls.Add(this.pnlContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FWaitPanel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FWaitPanel";
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private IContainer components;
        private Panel pnlContainer;
        private UltraFormattedLinkLabel lnkMain;
        private UltraFormattedLinkLabel lnkBottom;
        private PictureBox picWaitCursor2;
    }

 
}
