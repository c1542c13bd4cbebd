using System;
using System.Drawing;
using System.Windows.Forms;

using log4net;



using ElviZa.Controls;

using static Utils.Misc;

using cmn = ElviZa.Common;






namespace ElviZa.Forms.NonMDI.Misc
{
    public class FListLabelEngine : System.Windows.Forms.Form
    {

        /// <summary>
        /// Constructing this directly gives a second engine form alongside the shared Instance.
        /// </summary>
        public FListLabelEngine()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Dummy must exist before the first Instance access, because the lock needs a non-null
        /// object.
        /// </summary>
        static FListLabelEngine()
        {
            Dummy = new object();
            _Instance = null;
        }

     

        #region BEGIN auto generated code


        internal ElviZa.Controls.ListLabelWrapper listLabelWrapper1;

        /// <summary>
        /// Lazily creates one shared form under a lock, so concurrent first calls still get the
        /// same instance; once created it is never replaced here.
        /// </summary>
        public static FListLabelEngine Instance
        {
            get
            {
                lock (Dummy)
                {
                    if (_Instance == null)
                        _Instance = new FListLabelEngine();

                    return _Instance;
                }
            }
        }
     

        /// <summary>
        /// Gives access to the designer-created wrapper hosted by this form, so callers share one
        /// engine through Instance.
        /// </summary>
        public ElviZa.Controls.ListLabelWrapper ListLabelWrapper
        {
            get
            {
                return this.listLabelWrapper1;
            }
        }

        /// <summary>
        /// Readies the engine form (OrderPrintHelper, once, before it hides the form): its window
        /// handle is made here, so the print engine it hosts runs on the thread that created it.
        /// </summary>
        public void InitEngine()
        {
            IntPtr handle = this.Handle;
        }

        static object Dummy;

        static FListLabelEngine _Instance;


        #endregion


        private System.ComponentModel.IContainer components = null;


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

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listLabelWrapper1 = new ElviZa.Controls.ListLabelWrapper();
            this.SuspendLayout();
            // 
            // FListLabelEngine
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "FListLabelEngine";
            this.Text = "FListLabelEngine";
            this.ResumeLayout(false);
        }
        #endregion




    }

}
