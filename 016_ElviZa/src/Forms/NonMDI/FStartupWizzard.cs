using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Web;
using CommonControls.Wiz;
using Infragistics.Win.UltraWinEditors;

// ReSharper disable ArrangeThisQualifier
// ReSharper disable InconsistentNaming
// ReSharper disable EmptyGeneralCatchClause

namespace ElviZa.Forms.NonMDI
{
    /// <summary>
    /// First-run setup wizard. Each wizard page has handlers named after it, and the page order is
    /// set by the designer in InitializeComponent, not here.
    /// </summary>
    public class FStartupWizzard : FBase
    {
        /// <summary>
        /// Holds a dialog result between steps so it can be returned when the wizard closes, not
        /// when an inner dialog closes.
        /// </summary>
        private DialogResult _TmpDialogResult;
        /// <summary>
        /// The flags below keep the results of checks made during the run, so later pages and
        /// Evaluate can read them without running the checks again.
        /// </summary>
        private bool _bFtpTestResult;
        private bool _bGarmenixAccountComplete;
        private bool _bVaildGarmenixAccount;
        private bool _bEvaluated;
        private bool _bMustInstallPrinter;
        private bool _bLowMemory;
        /// <summary>
        /// Designer-created controls. Rename them only through the designer, because
        /// InitializeComponent and the event wiring refer to them by name.
        /// </summary>
        private CommonControls.Wiz.Wizard wizard1;
        private CommonControls.Wiz.WizardPage wpWelcome;
        private CommonControls.Wiz.WizardPage wpEbayAccounts;
        private CommonControls.Wiz.InfoPage infoPage1;
        private CommonControls.Wiz.Header header1;
        private ElviZa.Controls.UcEbayAccountMgr ucEbayAccountMgr1;
        private CommonControls.Wiz.WizardPage wpEbaySites;
        private CommonControls.Wiz.Header header2;
        private ElviZa.Controls.EbaySiteMgrCtrl ebaySiteMgrCtrl1;
        private CommonControls.Wiz.WizardPage wpEmailAccounts;
        private ElviZa.Controls.EmailAccountsEditor emailAccountsEditor1;
        private CommonControls.Wiz.Header header3;
        private System.Windows.Forms.Panel pnlEmailAccounts;
        private CommonControls.Wiz.WizardPage wpSyncCategories;
        private CommonControls.Wiz.Header header4;
        private System.Windows.Forms.Panel pnlSyncCategories;
        private ElviZa.Controls.Admin.CategoryCheck categoryCheck1;
        private System.Windows.Forms.Panel pnlInfo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblTodo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSkipOptional;
        private CommonControls.Wiz.WizardPage wpFinished;
        private CommonControls.Wiz.InfoPage infoPage2;
        private CommonControls.Wiz.WizardPage wpFtp;
        private CommonControls.Wiz.Header header5;
        private ElviZa.Controls.Admin.FtpSettings ftpSettings1;
        private System.Windows.Forms.Panel pnlFtp;
        private CommonControls.Wiz.WizardPage wpCompanyInfo;
        private CommonControls.Wiz.WizardPage wpPrintTemplateAssignment;
        private CommonControls.Wiz.Header header6;
        private ElviZa.Controls.Admin.CompanyInfo companyInfo1;
        private Infragistics.Win.Misc.UltraPanel pnlCompanyInfo;
        private CommonControls.Wiz.Header header7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private CommonControls.UltraButtonEx btnAssignPrintTemplates;
        private CommonControls.Wiz.WizardPage wpGarmenixAccount;
        private CommonControls.Wiz.Header header8;
        private System.Windows.Forms.Label lblUsername;
        private CommonControls.UltraTextEditorEx txtElviZaUsername;
        private CommonControls.Wiz.WizardPage wpInstallPrinter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private CommonControls.Wiz.Header header9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private CommonControls.Wiz.WizardPage wpNewAccountDetails;
        private CommonControls.Wiz.Header header11;
        private Infragistics.Win.Misc.UltraPanel pnlNewAccountDetails;
        private Infragistics.Win.Misc.UltraPanel pnlInfoCompanyInfo;
        private ElviZa.Controls.Admin.ElviZaAccountInfoEx elviZaAccountInfoDetails;
        private CommonControls.Wiz.WizardPage wpRam;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblSystemRequirements;
        private CommonControls.Wiz.Header header12;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHint;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontShowStartupWizzard;
        private CommonControls.Wiz.WizardPage wpSynchronizerSettings;
        private ElviZa.Controls.Admin.SynchronizerSettings synchronizerSettings1;
        private CommonControls.Wiz.Header header10;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel3;
        private CommonControls.Wiz.WizardPage wpNumberRanges;
        private ElviZa.Controls.Admin.NumberRangeList numberRangeList1;
        private CommonControls.Wiz.Header header13;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Kept out of inlining, so this constructor stays a separate frame in stack traces and for
        /// tools that hook single methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FStartupWizzard()
        {
            // Must run before any page handler fires, because every page and control field is
            // assigned here.
            InitializeComponent();
        }

        /// <summary>
        /// The form FormMgr.CreateStartupWizzardForm makes: the designer's controls, then Init with
        /// the session manager it is handed.
        /// </summary>
        public FStartupWizzard(EbaySessionManager x_EbaySessionMgr) : this()
        {
            Init(x_EbaySessionMgr);
        }

        /// <summary>
        /// Runs when the user leaves the sync settings page with Next; PageEventArgs lets the
        /// handler choose the page that follows.
        /// </summary>
        private void wpSynchronizerSettings_CloseFromNext(object sender, PageEventArgs e)
        {
        }

        private void WpNumberRanges_CloseFromNext(object sender, PageEventArgs e)
        {
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Call before showing the form. It takes the marketplace session manager that the account
        /// and site pages work with.
        /// </summary>
        public void Init(EbaySessionManager x_EbaySessionMgr)
        {
        }

        private void DoDataBinding()
        {
        }

        /// <summary>
        /// Takes the FTP check that runs alongside the wizard; the bool result reports whether the
        /// setup counts as complete.
        /// </summary>
        public bool Evaluate(AsyncFtpCheck x_FtpCheck)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void InitHelpProvider()
        {
        }

        #endregion

        #region public Properties

        /// <summary>
        /// Read-only after construction; it has no setter, so it keeps its default unless set in
        /// the constructor.
        /// </summary>
        public int EnvId { get; }

        #endregion

        #region Eventhandlers

        private void wizard1_Click(object sender, EventArgs e)
        {
        }

        private void wizard1_CloseFromCancel(object sender, CancelEventArgs e)
        {
        }

        private void wpEbayAccounts_ShowFromNext(object sender, EventArgs e)
        {
        }

        private void wpEbayAccounts_ShowFromBack(object sender, EventArgs e)
        {
        }

        private void wpEbayAccounts_CloseFromNext(object sender, PageEventArgs e)
        {
        }

        /// <summary>
        /// The Before handler gets CancelEventArgs, so setting Cancel keeps the user on the sites
        /// page; the CloseFromNext handler runs only if it is not cancelled.
        /// </summary>
        private void wpEbaySites_BeforeCloseFromNext(object sender, CancelEventArgs e)
        {
        }

        private void wpEbaySites_CloseFromNext(object sender, PageEventArgs e)
        {
        }

        private void FStartupWizzard_Closing(object sender, CancelEventArgs e)
        {
        }

        private void wpSyncCategories_ShowFromNext(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting Cancel here keeps the wizard on the welcome page.
        /// </summary>
        private void wpWelcome_BeforeCloseFromNext(object sender, CancelEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FStartupWizzard_Load(object sender, EventArgs e)
        {
        }

        private void btnAssignPrintTemplates_Click(object sender, EventArgs e)
        {
        }

        private void wpGarmenixAccount_ShowFromNext(object sender, EventArgs e)
        {
        }

        private void txtElviZaUsername_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ShowGarmenixAccountWizzard()
        {
            return true;
        }

        /// <summary>
        /// Read by the page flow to decide whether the printer install page is shown.
        /// </summary>
        private bool MustInstallPrinter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }
        private void wpNewAccountDetails_CloseFromNext(object sender, PageEventArgs e)
        {
        }

        private void wpNewAccountDetails_ShowFromNext(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
