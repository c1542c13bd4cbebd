/*
 * A modal window that shows one member message in a MemberMessageDetails control filling the whole
 * form. ShowForm creates the form, gives the control the message's database ID and whether to load
 * answers, shows it over the owner, and disposes it once it closes. The control reports its
 * buttons through ButtonClicked, and only the "CLOSE" code closes the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElviZa.Controls.SaleHandling;

namespace ElviZa.Forms.NonMDI.Details
{
    public class FMemberMessageDetails : ElviZa.Forms.FBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created in InitializeComponent; its btnOk is also the form's AcceptButton, so pressing
        /// Enter triggers that button.
        /// </summary>
        private ElviZa.Controls.SaleHandling.MemberMessageDetails memberMessageDetails1;

        #region Constructor
        public FMemberMessageDetails()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            // Runs after InitializeComponent so that the designer-created control already exists
            // when the layout is applied.
            DoSetLayout();
        }
 
        /// <summary>
        /// Shows the form an returns the result of the forms as a DialogResult
        /// </summary>
        public static void ShowForm(Form x_Owner, int x_MemberMessageDBID, bool x_LoadAnswers)
        {
            using (FMemberMessageDetails frm = new FMemberMessageDetails())
            {
                // Init must run before ShowDialog so the control holds the message before it is
                // displayed.
                frm.memberMessageDetails1.Init(x_MemberMessageDBID, x_LoadAnswers);
                // ShowDialog blocks until the form closes, and the using block then disposes the
                // form.
                frm.ShowDialog(x_Owner);
            }
        }
        #endregion
         

        #region Overrides

        private void memberMessageDetails1_ButtonClicked(object sender, ElviZa.Controls.SaleHandling.MemberMessageDetails.ButtonClickedEventArgs e)
        {
            // Any other button code is ignored here and leaves the form open.
            if (e.Code == "CLOSE")
            {
                CloseFormInvokeSafe();
            }
        }
        #endregion
 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class releases its own resources whether or not disposing is true.
            base.Dispose(disposing);
        }
    

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.memberMessageDetails1 = new ElviZa.Controls.SaleHandling.MemberMessageDetails();
            this.SuspendLayout();
            // 
            // memberMessageDetails1
            // 
            this.memberMessageDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memberMessageDetails1.ExternalUse = true;
            this.memberMessageDetails1.IsFormView = false;
            this.memberMessageDetails1.Location = new System.Drawing.Point(3, 3);
            this.memberMessageDetails1.Name = "memberMessageDetails1";
            this.memberMessageDetails1.ShowHistoryButton = false;
            this.memberMessageDetails1.Size = new System.Drawing.Size(584, 433);
            this.memberMessageDetails1.TabIndex = 0;
            this.memberMessageDetails1.ButtonClicked += new ElviZa.Controls.SaleHandling.MemberMessageDetails.ButtonClickedHandler(this.memberMessageDetails1_ButtonClicked);
            // 
            // FMemberMessageDetails
            // 
            this.AcceptButton = this.memberMessageDetails1.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(590, 440);
            this.Controls.Add(this.memberMessageDetails1);
            this.Icon = global::ElviZa.Properties.Resources.emailIcon;
            this.MaximumSize = new System.Drawing.Size(1000, 800);
            this.MinimumSize = new System.Drawing.Size(300, 440);
            this.MinSizeRestrictionMode = ElviZa.Controls.MinRestrictionMode.FormHeight;
            this.Name = "FMemberMessageDetails";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Information about: New Auction";
            this.ResumeLayout(false);

		}
        #endregion
    }
}
