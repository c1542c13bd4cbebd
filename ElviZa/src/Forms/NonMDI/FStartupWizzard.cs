/*
 * Runs first-run setup as a sequence of pages held by wizard1. The pages are welcome, memory,
 * account, new-account details, company data, eBay accounts, sites, categories and e-mail
 * accounts, then optional FTP, synchronizer, number-range and print-template pages, a printer page
 * and the finish page. Init stores the marketplace session manager and hands it to the page
 * controls. As the user moves on with Next, page handlers refresh lists, save their control's
 * data, or change the path by setting e.Page or a page's Enabled flag. Closing writes the
 * don't-show choice to the application settings on every close and saves the company data only
 * when the result is OK.
 */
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
        /// <summary>
        /// Written by the MustInstallPrinter getter each time that property is read.
        /// </summary>
        private bool _bMustInstallPrinter;
        /// <summary>
        /// Read by FStartupWizzard_Load to decide whether the memory page is enabled.
        /// </summary>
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
        /// <summary>
        /// Read by wpWelcome_BeforeCloseFromNext each time the user leaves the welcome page
        /// forward.
        /// </summary>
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
        /// <summary>
        /// Read-only, so its text comes from code: the page's ShowFromNext handler fills it.
        /// </summary>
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
        /// <summary>
        /// Loaded from the application setting in DoDataBinding and written back in
        /// FStartupWizzard_Closing.
        /// </summary>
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
        /// The session Init hands over; the pages show and store its environment's and DbUser's data.
        /// </summary>
        private EbaySessionManager _EbaySessionMgr;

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
            // Runs after this(), so every page control that Init touches already exists.
            Init(x_EbaySessionMgr);
        }

        /// <summary>
        /// Runs when the user leaves the sync settings page with Next; PageEventArgs lets the
        /// handler choose the page that follows.
        /// </summary>
        private void wpSynchronizerSettings_CloseFromNext(object sender, PageEventArgs e)
        {
            // Saves only when the user leaves with Next; going Back leaves the page without
            // saving.
            synchronizerSettings1.Save();
        }

        /// <summary>
        /// Same pattern as the synchronizer page: the number ranges are saved only when the user
        /// moves forward.
        /// </summary>
        private void WpNumberRanges_CloseFromNext(object sender, PageEventArgs e)
        {
            numberRangeList1.Save();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds each page's controls and wires its page events, then adds all fifteen pages to
        /// wizard1 in the order the user steps through them. Handlers that set e.Page or a page's
        /// Enabled flag change the path taken, not this list. The form's Closing and Load events
        /// are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wizard1 = new CommonControls.Wiz.Wizard();
            this.wpWelcome = new CommonControls.Wiz.WizardPage();
            this.infoPage1 = new CommonControls.Wiz.InfoPage();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTodo = new Infragistics.Win.Misc.UltraLabel();
            this.chkSkipOptional = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkHint = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.chkDontShowStartupWizzard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.wpRam = new CommonControls.Wiz.WizardPage();
            this.header12 = new CommonControls.Wiz.Header();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSystemRequirements = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.wpGarmenixAccount = new CommonControls.Wiz.WizardPage();
            this.header8 = new CommonControls.Wiz.Header();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtElviZaUsername = new CommonControls.UltraTextEditorEx();
            this.wpNewAccountDetails = new CommonControls.Wiz.WizardPage();
            this.header11 = new CommonControls.Wiz.Header();
            this.pnlNewAccountDetails = new Infragistics.Win.Misc.UltraPanel();
            this.elviZaAccountInfoDetails = new ElviZa.Controls.Admin.ElviZaAccountInfoEx();
            this.wpCompanyInfo = new CommonControls.Wiz.WizardPage();
            this.header6 = new CommonControls.Wiz.Header();
            this.pnlInfoCompanyInfo = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCompanyInfo = new Infragistics.Win.Misc.UltraPanel();
            this.companyInfo1 = new ElviZa.Controls.Admin.CompanyInfo();
            this.wpEbayAccounts = new CommonControls.Wiz.WizardPage();
            this.header1 = new CommonControls.Wiz.Header();
            this.ucEbayAccountMgr1 = new ElviZa.Controls.UcEbayAccountMgr();
            this.wpEbaySites = new CommonControls.Wiz.WizardPage();
            this.header2 = new CommonControls.Wiz.Header();
            this.ebaySiteMgrCtrl1 = new ElviZa.Controls.EbaySiteMgrCtrl();
            this.wpSyncCategories = new CommonControls.Wiz.WizardPage();
            this.header4 = new CommonControls.Wiz.Header();
            this.pnlSyncCategories = new System.Windows.Forms.Panel();
            this.categoryCheck1 = new ElviZa.Controls.Admin.CategoryCheck();
            this.wpEmailAccounts = new CommonControls.Wiz.WizardPage();
            this.header3 = new CommonControls.Wiz.Header();
            this.pnlEmailAccounts = new System.Windows.Forms.Panel();
            this.emailAccountsEditor1 = new ElviZa.Controls.EmailAccountsEditor();
            this.wpFtp = new CommonControls.Wiz.WizardPage();
            this.header5 = new CommonControls.Wiz.Header();
            this.pnlFtp = new System.Windows.Forms.Panel();
            this.ftpSettings1 = new ElviZa.Controls.Admin.FtpSettings();
            this.wpSynchronizerSettings = new CommonControls.Wiz.WizardPage();
            this.header10 = new CommonControls.Wiz.Header();
            this.ultraFormattedLinkLabel3 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.synchronizerSettings1 = new ElviZa.Controls.Admin.SynchronizerSettings();
            this.wpNumberRanges = new CommonControls.Wiz.WizardPage();
            this.header13 = new CommonControls.Wiz.Header();
            this.numberRangeList1 = new ElviZa.Controls.Admin.NumberRangeList();
            this.wpPrintTemplateAssignment = new CommonControls.Wiz.WizardPage();
            this.header7 = new CommonControls.Wiz.Header();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnAssignPrintTemplates = new CommonControls.UltraButtonEx();
            this.wpInstallPrinter = new CommonControls.Wiz.WizardPage();
            this.header9 = new CommonControls.Wiz.Header();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.wpFinished = new CommonControls.Wiz.WizardPage();
            this.infoPage2 = new CommonControls.Wiz.InfoPage();
            this.SuspendLayout();
            // 
            // wpWelcome: the welcome text, the to-do list, skipping the optional pages, not showing the wizard again
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Height = 60;
            this.lblTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTodo.Name = "lblTodo";
            this.lnkHint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkHint.Name = "lnkHint";
            this.lnkHint.Height = 20;
            this.chkSkipOptional.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkSkipOptional.Name = "chkSkipOptional";
            this.chkSkipOptional.Height = 22;
            this.chkDontShowStartupWizzard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkDontShowStartupWizzard.Name = "chkDontShowStartupWizzard";
            this.chkDontShowStartupWizzard.Height = 22;
            this.pnlInfo.Controls.Add(this.lblTodo);
            this.pnlInfo.Controls.Add(this.lnkHint);
            this.pnlInfo.Controls.Add(this.chkSkipOptional);
            this.pnlInfo.Controls.Add(this.chkDontShowStartupWizzard);
            this.pnlInfo.Controls.Add(this.ultraLabel1);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfo.Name = "pnlInfo";
            this.infoPage1.Controls.Add(this.pnlInfo);
            this.infoPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPage1.Name = "infoPage1";
            this.wpWelcome.Controls.Add(this.infoPage1);
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.BeforeCloseFromNext += new System.ComponentModel.CancelEventHandler(this.wpWelcome_BeforeCloseFromNext);
            // 
            // wpRam: the system requirements (shown when the computer has too little memory)
            // 
            this.header12.Dock = System.Windows.Forms.DockStyle.Top;
            this.header12.Name = "header12";
            this.header12.Height = 60;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel10.Name = "ultraLabel10";
            this.lblSystemRequirements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemRequirements.Name = "lblSystemRequirements";
            this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.wpRam.Controls.Add(this.lblSystemRequirements);
            this.wpRam.Controls.Add(this.ultraLabel10);
            this.wpRam.Controls.Add(this.ultraLabel12);
            this.wpRam.Controls.Add(this.ultraFormattedLinkLabel1);
            this.wpRam.Controls.Add(this.ultraFormattedLinkLabel2);
            this.wpRam.Controls.Add(this.header12);
            this.wpRam.Name = "wpRam";
            // 
            // wpGarmenixAccount: the program's account at the vendor
            // 
            this.header8.Dock = System.Windows.Forms.DockStyle.Top;
            this.header8.Name = "header8";
            this.header8.Height = 60;
            this.lblUsername.Location = new System.Drawing.Point(20, 80);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(120, 20);
            this.txtElviZaUsername.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton());
            this.txtElviZaUsername.Location = new System.Drawing.Point(150, 78);
            this.txtElviZaUsername.Name = "txtElviZaUsername";
            this.txtElviZaUsername.ReadOnly = true;
            this.txtElviZaUsername.Size = new System.Drawing.Size(250, 22);
            this.txtElviZaUsername.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtElviZaUsername_EditorButtonClick);
            this.wpGarmenixAccount.Controls.Add(this.lblUsername);
            this.wpGarmenixAccount.Controls.Add(this.txtElviZaUsername);
            this.wpGarmenixAccount.Controls.Add(this.header8);
            this.wpGarmenixAccount.Name = "wpGarmenixAccount";
            this.wpGarmenixAccount.ShowFromNext += new System.EventHandler(this.wpGarmenixAccount_ShowFromNext);
            // 
            // wpNewAccountDetails: the details of a new vendor account
            // 
            this.header11.Dock = System.Windows.Forms.DockStyle.Top;
            this.header11.Name = "header11";
            this.header11.Height = 60;
            this.elviZaAccountInfoDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elviZaAccountInfoDetails.Name = "elviZaAccountInfoDetails";
            this.pnlNewAccountDetails.ClientArea.Controls.Add(this.elviZaAccountInfoDetails);
            this.pnlNewAccountDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNewAccountDetails.Name = "pnlNewAccountDetails";
            this.wpNewAccountDetails.Controls.Add(this.pnlNewAccountDetails);
            this.wpNewAccountDetails.Controls.Add(this.header11);
            this.wpNewAccountDetails.Name = "wpNewAccountDetails";
            this.wpNewAccountDetails.ShowFromNext += new System.EventHandler(this.wpNewAccountDetails_ShowFromNext);
            this.wpNewAccountDetails.CloseFromNext += new CommonControls.Wiz.PageEventHandler(this.wpNewAccountDetails_CloseFromNext);
            // 
            // wpCompanyInfo: the company data
            // 
            this.header6.Dock = System.Windows.Forms.DockStyle.Top;
            this.header6.Name = "header6";
            this.header6.Height = 60;
            this.pnlInfoCompanyInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInfoCompanyInfo.Name = "pnlInfoCompanyInfo";
            this.pnlInfoCompanyInfo.Height = 30;
            this.companyInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyInfo1.Name = "companyInfo1";
            this.pnlCompanyInfo.ClientArea.Controls.Add(this.companyInfo1);
            this.pnlCompanyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCompanyInfo.Name = "pnlCompanyInfo";
            this.wpCompanyInfo.Controls.Add(this.pnlCompanyInfo);
            this.wpCompanyInfo.Controls.Add(this.pnlInfoCompanyInfo);
            this.wpCompanyInfo.Controls.Add(this.header6);
            this.wpCompanyInfo.Name = "wpCompanyInfo";
            // 
            // wpEbayAccounts: the eBay accounts
            // 
            this.header1.Dock = System.Windows.Forms.DockStyle.Top;
            this.header1.Name = "header1";
            this.header1.Height = 60;
            this.ucEbayAccountMgr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEbayAccountMgr1.Name = "ucEbayAccountMgr1";
            this.wpEbayAccounts.Controls.Add(this.ucEbayAccountMgr1);
            this.wpEbayAccounts.Controls.Add(this.header1);
            this.wpEbayAccounts.Name = "wpEbayAccounts";
            this.wpEbayAccounts.ShowFromNext += new System.EventHandler(this.wpEbayAccounts_ShowFromNext);
            this.wpEbayAccounts.ShowFromBack += new System.EventHandler(this.wpEbayAccounts_ShowFromBack);
            this.wpEbayAccounts.CloseFromNext += new CommonControls.Wiz.PageEventHandler(this.wpEbayAccounts_CloseFromNext);
            // 
            // wpEbaySites: the eBay sites
            // 
            this.header2.Dock = System.Windows.Forms.DockStyle.Top;
            this.header2.Name = "header2";
            this.header2.Height = 60;
            this.ebaySiteMgrCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ebaySiteMgrCtrl1.Name = "ebaySiteMgrCtrl1";
            this.wpEbaySites.Controls.Add(this.ebaySiteMgrCtrl1);
            this.wpEbaySites.Controls.Add(this.header2);
            this.wpEbaySites.Name = "wpEbaySites";
            this.wpEbaySites.BeforeCloseFromNext += new System.ComponentModel.CancelEventHandler(this.wpEbaySites_BeforeCloseFromNext);
            this.wpEbaySites.CloseFromNext += new CommonControls.Wiz.PageEventHandler(this.wpEbaySites_CloseFromNext);
            // 
            // wpSyncCategories: the sites' categories
            // 
            this.header4.Dock = System.Windows.Forms.DockStyle.Top;
            this.header4.Name = "header4";
            this.header4.Height = 60;
            this.categoryCheck1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryCheck1.Name = "categoryCheck1";
            this.pnlSyncCategories.Controls.Add(this.categoryCheck1);
            this.pnlSyncCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSyncCategories.Name = "pnlSyncCategories";
            this.wpSyncCategories.Controls.Add(this.pnlSyncCategories);
            this.wpSyncCategories.Controls.Add(this.header4);
            this.wpSyncCategories.Name = "wpSyncCategories";
            this.wpSyncCategories.ShowFromNext += new System.EventHandler(this.wpSyncCategories_ShowFromNext);
            // 
            // wpEmailAccounts: the e-mail accounts
            // 
            this.header3.Dock = System.Windows.Forms.DockStyle.Top;
            this.header3.Name = "header3";
            this.header3.Height = 60;
            this.emailAccountsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailAccountsEditor1.Name = "emailAccountsEditor1";
            this.pnlEmailAccounts.Controls.Add(this.emailAccountsEditor1);
            this.pnlEmailAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEmailAccounts.Name = "pnlEmailAccounts";
            this.wpEmailAccounts.Controls.Add(this.pnlEmailAccounts);
            this.wpEmailAccounts.Controls.Add(this.header3);
            this.wpEmailAccounts.Name = "wpEmailAccounts";
            // 
            // wpFtp: the FTP server (optional)
            // 
            this.header5.Dock = System.Windows.Forms.DockStyle.Top;
            this.header5.Name = "header5";
            this.header5.Height = 60;
            this.ftpSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftpSettings1.Name = "ftpSettings1";
            this.pnlFtp.Controls.Add(this.ftpSettings1);
            this.pnlFtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFtp.Name = "pnlFtp";
            this.wpFtp.Controls.Add(this.pnlFtp);
            this.wpFtp.Controls.Add(this.header5);
            this.wpFtp.Name = "wpFtp";
            // 
            // wpSynchronizerSettings: the shop synchronizers (optional)
            // 
            this.header10.Dock = System.Windows.Forms.DockStyle.Top;
            this.header10.Name = "header10";
            this.header10.Height = 60;
            this.ultraFormattedLinkLabel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.synchronizerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.synchronizerSettings1.Name = "synchronizerSettings1";
            this.wpSynchronizerSettings.Controls.Add(this.synchronizerSettings1);
            this.wpSynchronizerSettings.Controls.Add(this.ultraFormattedLinkLabel3);
            this.wpSynchronizerSettings.Controls.Add(this.header10);
            this.wpSynchronizerSettings.Name = "wpSynchronizerSettings";
            this.wpSynchronizerSettings.CloseFromNext += new CommonControls.Wiz.PageEventHandler(this.wpSynchronizerSettings_CloseFromNext);
            // 
            // wpNumberRanges: the document number ranges (optional)
            // 
            this.header13.Dock = System.Windows.Forms.DockStyle.Top;
            this.header13.Name = "header13";
            this.header13.Height = 60;
            this.numberRangeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberRangeList1.Name = "numberRangeList1";
            this.wpNumberRanges.Controls.Add(this.numberRangeList1);
            this.wpNumberRanges.Controls.Add(this.header13);
            this.wpNumberRanges.Name = "wpNumberRanges";
            this.wpNumberRanges.CloseFromNext += new CommonControls.Wiz.PageEventHandler(this.WpNumberRanges_CloseFromNext);
            // 
            // wpPrintTemplateAssignment: the print templates (optional)
            // 
            this.header7.Dock = System.Windows.Forms.DockStyle.Top;
            this.header7.Name = "header7";
            this.header7.Height = 60;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(400, 40);
            this.btnAssignPrintTemplates.Location = new System.Drawing.Point(20, 130);
            this.btnAssignPrintTemplates.Name = "btnAssignPrintTemplates";
            this.btnAssignPrintTemplates.Size = new System.Drawing.Size(200, 26);
            this.btnAssignPrintTemplates.Click += new System.EventHandler(this.btnAssignPrintTemplates_Click);
            this.wpPrintTemplateAssignment.Controls.Add(this.ultraLabel3);
            this.wpPrintTemplateAssignment.Controls.Add(this.btnAssignPrintTemplates);
            this.wpPrintTemplateAssignment.Controls.Add(this.header7);
            this.wpPrintTemplateAssignment.Name = "wpPrintTemplateAssignment";
            // 
            // wpInstallPrinter: no printer is installed
            // 
            this.header9.Dock = System.Windows.Forms.DockStyle.Top;
            this.header9.Name = "header9";
            this.header9.Height = 60;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel6.Name = "ultraLabel6";
            this.wpInstallPrinter.Controls.Add(this.ultraLabel6);
            this.wpInstallPrinter.Controls.Add(this.ultraLabel5);
            this.wpInstallPrinter.Controls.Add(this.ultraLabel4);
            this.wpInstallPrinter.Controls.Add(this.header9);
            this.wpInstallPrinter.Name = "wpInstallPrinter";
            // 
            // wpFinished
            // 
            this.infoPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPage2.Name = "infoPage2";
            this.wpFinished.Controls.Add(this.infoPage2);
            this.wpFinished.Name = "wpFinished";
            // 
            // wizard1: the pages in their order
            // 
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.Name = "wizard1";
            this.wizard1.Pages.AddRange(new CommonControls.Wiz.WizardPage[] {
                this.wpWelcome, this.wpRam, this.wpGarmenixAccount, this.wpNewAccountDetails, this.wpCompanyInfo, this.wpEbayAccounts,
                this.wpEbaySites, this.wpSyncCategories, this.wpEmailAccounts, this.wpFtp, this.wpSynchronizerSettings,
                this.wpNumberRanges, this.wpPrintTemplateAssignment, this.wpInstallPrinter, this.wpFinished });
            this.wizard1.CloseFromCancel += new System.ComponentModel.CancelEventHandler(this.wizard1_CloseFromCancel);
            this.wizard1.Click += new System.EventHandler(this.wizard1_Click);
            // 
            // FStartupWizzard: the wizard lies in FBase's client area, which fills the form
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientArea.Controls.Add(this.wizard1);
            this.Name = "FStartupWizzard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FStartupWizzard_Closing);
            this.Load += new System.EventHandler(this.FStartupWizzard_Load);
            this.ResumeLayout(false);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Call before showing the form. It takes the marketplace session manager that the account
        /// and site pages work with.
        /// </summary>
        public void Init(EbaySessionManager x_EbaySessionMgr)
        {
            // Stored first, because DoDataBinding passes this field to each page control.
            _EbaySessionMgr = x_EbaySessionMgr;
            DoDataBinding();
        }

        /// <summary>
        /// The pages show the session's data and the stored settings.
        /// </summary>
        private void DoDataBinding()
        {
            // Starts from the same setting that FStartupWizzard_Closing writes, so the user's last
            // choice is shown again.
            chkDontShowStartupWizzard.Checked = Properties.Settings.Default.Forms_FStartupWizzard_DontShowWizzard;
            // Most page controls get the session here. categoryCheck1 is given it only when its
            // page is shown from Next.
            companyInfo1.Init(_EbaySessionMgr);
            ucEbayAccountMgr1.Init(_EbaySessionMgr);
            ebaySiteMgrCtrl1.Init(_EbaySessionMgr);
            emailAccountsEditor1.Init();
            synchronizerSettings1.Init(_EbaySessionMgr);
            numberRangeList1.Init();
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
            // Reloaded on both Next and Back, so the list is rebuilt however the page is reached.
            ucEbayAccountMgr1.RefreshList();
        }

        private void wpEbayAccounts_ShowFromBack(object sender, EventArgs e)
        {
            ucEbayAccountMgr1.RefreshList();
        }

        /// <summary>
        /// Sites and categories come from eBay as one of the accounts: without an account their pages are passed over.
        /// </summary>
        private void wpEbayAccounts_CloseFromNext(object sender, PageEventArgs e)
        {
            // wpEbaySites and wpSyncCategories sit between this page and wpEmailAccounts, so
            // setting e.Page here skips exactly those two. With one or more accounts, e.Page is
            // left alone and the sites page follows.
            if (ucEbayAccountMgr1.AccountCount == 0)
                e.Page = wpEmailAccounts;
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

        /// <summary>
        /// However the wizard closes, the don't-show choice is kept; finished (OK), it stores the company data.
        /// </summary>
        private void FStartupWizzard_Closing(object sender, CancelEventArgs e)
        {
            // The setting is written and saved before the result check, so it is stored on every
            // path through this handler.
            Properties.Settings.Default.Forms_FStartupWizzard_DontShowWizzard = chkDontShowStartupWizzard.Checked;
            Properties.Settings.Default.Save();
            // With any other result, such as Cancel, companyInfo1 is not saved.
            if (DialogResult == DialogResult.OK)
                companyInfo1.Save();
        }

        private void wpSyncCategories_ShowFromNext(object sender, EventArgs e)
        {
            // Initialized on each forward entry rather than in DoDataBinding, so it starts only
            // after the sites page has been closed.
            categoryCheck1.Init(_EbaySessionMgr);
        }

        /// <summary>
        /// Setting Cancel here keeps the wizard on the welcome page.
        /// With "skip optional" the optional pages (FTP, synchronizers, number ranges, print templates) are passed over.
        /// </summary>
        private void wpWelcome_BeforeCloseFromNext(object sender, CancelEventArgs e)
        {
            // Re-evaluated on every pass, so unticking the box and leaving the welcome page again
            // re-enables all four pages. For example, a ticked box sets Enabled to false on the
            // FTP, synchronizer, number-range and print-template pages.
            foreach (WizardPage page in new[] { wpFtp, wpSynchronizerSettings, wpNumberRanges, wpPrintTemplateAssignment })
                page.Enabled = !chkSkipOptional.Checked;
        }

        /// <summary>
        /// The memory page only with too little memory, the printer page only without a printer; the new vendor account's
        /// details only when one is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FStartupWizzard_Load(object sender, EventArgs e)
        {
            // The memory page is enabled only while _bLowMemory is true.
            wpRam.Enabled = _bLowMemory;
            // With zero installed printers MustInstallPrinter is true and the page is enabled;
            // with one or more printers the page stays out of the path.
            wpInstallPrinter.Enabled = MustInstallPrinter;
            // Disabled at load, so the wizard passes over this page unless it is enabled later.
            wpNewAccountDetails.Enabled = false;
        }

        /// <summary>
        /// The print templates are assigned in the template manager.
        /// </summary>
        private void btnAssignPrintTemplates_Click(object sender, EventArgs e)
        {
            // ShowAssign is called before ShowDialog, so it acts on the form before it is shown
            // modally. The using block disposes the form once the dialog returns.
            using (Misc.FPrintTemplates2 form = new Misc.FPrintTemplates2())
            {
                form.ShowAssign();
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the vendor account the program holds.
        /// </summary>
        private void wpGarmenixAccount_ShowFromNext(object sender, EventArgs e)
        {
            // A null username is shown as an empty box.
            txtElviZaUsername.Text = GarmenixVars.GarmenixAccounts.GarmenixUsername ?? "";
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
            get
            {
                // Queries the installed printers on every read and also stores the result in
                // _bMustInstallPrinter. For example, Count 0 gives true.
                _bMustInstallPrinter = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0;
                return _bMustInstallPrinter;
            }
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
