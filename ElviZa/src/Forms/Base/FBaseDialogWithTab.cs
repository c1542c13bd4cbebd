/*
 * Base for tabbed dialogs built on FBaseDialog. It declares a tab control, its shared-controls
 * page, a main panel and a CancelableObject as protected fields, so derived dialogs such as
 * FImportBase can work with them.
 */
namespace ElviZa.Forms.Base {
    using System;
    using System.Windows.Forms;
    using Utils.DataTypes;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinTabControl;

    #region public class FBaseDialogWithTab : FBaseDialog

    public class FBaseDialogWithTab : FBaseDialog
    {
        #region Members

        private bool _HeaderVisible;
        protected CancelableObject _Cancelable;
        private IContainer components;
        protected UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        protected UltraTabControl ultraTabControl1;
        protected Panel pnlMain;

        #endregion

        #region Constructor

        public FBaseDialogWithTab()
        {
        }

        #endregion

        #region Events

        private void FBaseDialogWithTab_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Properties
        /// <summary>
        /// DefaultValue(true) tells the designer that true is the default value, so that value is
        /// not written into designer code.
        /// </summary>
        [DefaultValue(true)]
        public bool HeaderVisible
        {
            get { return true; }
            set {  }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Frees this class's own container only on an explicit Dispose (disposing true), and the
        /// null check covers a container that was never created; base.Dispose then frees what the
        /// base dialog holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        #endregion
    }

    #endregion
}
