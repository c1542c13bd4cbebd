using System;
using System.Windows.Forms;

using ElviZa.Forms.MDI;


namespace ElviZa.Forms.NonMDI.Misc
{
    public class FDummy : System.Windows.Forms.Form
    {


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FDummy()
        {
            InitializeComponent();
        }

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

            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            // 
            // UCBarcodeAndCDEasy
            // 
            this.ClientSize = new System.Drawing.Size(968, 571);
            this.Name = "UCBarcodeAndCDEasy";
            this.Size = new System.Drawing.Size(968, 571);
            this.Text = "UCBarcodeAndCDEasy";
            this.Load += new System.EventHandler(this.FDummy_Load);

		}
		#endregion

        /// <summary>
        /// Empty load handler kept only because InitializeComponent subscribes to it.
        /// </summary>
        private void FDummy_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the form through the main module manager; the cast yields null when the manager
        /// returns something other than an FDummy.
        /// </summary>
        public static Form ShowForm()
        {
            FDummy p_FDummy = FMain.Instance.ModuleManager.ShowForm(typeof(FDummy)) as FDummy;

            return p_FDummy;
        }
    }



}
