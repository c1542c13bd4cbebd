/*
 * Base for import dialogs, built on the tabbed dialog. For derived dialogs it declares an import
 * page and a result page, a status message list, an import-definition selector, a format combo and
 * the run state of an import: a StatusPublisher and the _Cancel and _IsRunning flags. The two
 * public UpdateStatus overloads take progress in one of two forms: as separate message, progress,
 * result and log id values, or as one StatusMessage.
 */
namespace ElviZa.Forms.Base {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using Utils.Sys;
    using BLL;
    using AppStyle;
    using Controls.Selectors;
    using Controls.Lists;
    using Utils;
    using ElviZa.Connectors;
    using DAL.HelperClasses;

    #region public class FImportBase : FBaseDialogWithTab

    public class FImportBase : FBaseDialogWithTab
    {
        #region Members

        /// <summary>
        /// Protected, so derived import dialogs can read and set the run state directly.
        /// </summary>
        protected StatusPublisher _StatusPublisher;
        protected bool _Cancel;
        protected bool _IsRunning;
        private IContainer components;
        protected UltraTabPageControl tabPageImport;
        protected UltraTabPageControl tabPageResult;
        protected Utils.Sys.StatusMessageList statusMessageList1;
        protected ImportDefinitionSelector importDefinitionSelector1;
        protected Panel pnlMainContent;
        protected Panel pnlContentHeader;
        protected UltraComboEditor cboFormat;

        #endregion

        #region Constructor

        public FImportBase()
        {
        }

        #endregion

        #region Events

        private void FImport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FImport_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns null as written, so a caller must check for null before using the selector.
        /// </summary>
        protected FileSelector FileSelectorResolved
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Methods

        public void UpdateStatus(string x_Msg, int x_Progress, StatusPublisherResult x_Result, int x_LogId)
        {
        }

        public void UpdateStatus(StatusMessage x_Msg)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void DoImportAsync(StatusPublisher x_StatusPublisher, object x_Options)
        {
        }

        private void DoImport(StatusPublisher x_StatusPublisher, object x_Options)
        {
        }

        /// <summary>
        /// Each class in the chain keeps its own private components field. This disposes only this
        /// dialog's container, and base.Dispose lets FBaseDialogWithTab dispose its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
