/*
 * Runs the eBay sign-in in an embedded WebView2 dialog and captures the authorization code from a
 * redirect URL. The static ShowDialog builds the form, Init resets the public outputs, wires the
 * browser events and navigates to the session manager's LoginURL, and the caller reads back only
 * whether DLG_Result is OK. The code is taken either in NavigationStarting, for the FinalUrl host,
 * or after a localhost page loads, in ProccessLoadedDocument. Both paths pass it to
 * SaveTokenAndUserAsync, which either hands it to the background service or stores Token, looks up
 * EbayUserID and saves both through GarmenixMgr.
 */
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa.Web.eBayWebservice;
using System.Diagnostics;
using System.Threading.Tasks;
using HtmlAgilityPack;
using ElviZa.Web;
using Microsoft.Web.WebView2.Core;

namespace ElviZa.Forms.NonMDI
{
    public class FAquireTokenOAuth : FBase
    {
        /// <summary>
        /// Set in the DOMContentLoaded handler just before ProccessLoadedDocument runs, which reads
        /// the URL only from this field.
        /// </summary>
        string _sCurrentUrl;
        string _LastNavigatedUrl;
        /// <summary>
        /// Created fresh in Init, and both save methods use it, so Init must run before any code
        /// can be saved.
        /// </summary>
        GarmenixMgr _GarmenixMgr;
        ElviZa.Forms.NonMDI.Misc.FWaitPanel _FWait;
        ElviZa.Helpers.Misc.WebView2Helper _WebViewInitErrorHelper;
        public string EbayUserID { get; private set; }
        public string Token { get; private set; }
        /// <summary>
        /// Set by CloseWindow and by landing on the eBayISAPI sign-in page, and reset to false in
        /// Init.
        /// </summary>
        public bool IsUserCanceled { get; private set; }
        /// <summary>
        /// Set when WebView2 fails to initialize or when the NavigationStarting handler throws, and
        /// reset to false in Init.
        /// </summary>
        public bool IsErrorAppeared { get; private set; }
        EbayRestApiClient _EbayClient;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar sb;
        private System.Windows.Forms.Panel pnlWait;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FBase_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Label lblWaitMsg;
        private System.Windows.Forms.Label label3;
        private Microsoft.Web.WebView2.WinForms.WebView2 webbrowser1;

        public FAquireTokenOAuth()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the sign-in ended with the token taken (the dialog closed with OK); false when
        /// the user cancelled or an error appeared.
        /// </summary>
        public static bool ShowDialog(Form x_Owner, BLL.Managers.EbaySessionManager x_ESM, string x_eBayUserId)
        {
            using (FAquireTokenOAuth f = new FAquireTokenOAuth())
            {
                if (f.Init(x_ESM, x_eBayUserId))
                    f.ShowDialog(x_Owner);
                // Only DLG_Result decides the answer, so true can come back while Token and
                // EbayUserID are still empty, as when the background service took the save.
                return f.DLG_Result == DialogResult.OK;
            }
        }

        /// <summary>
        /// Outputs are reset before navigation so a rerun never shows an earlier token or user.
        /// </summary>
        bool Init(BLL.Managers.EbaySessionManager x_EbaySessionMgr, string x_eBayUserId)
        {
            FBase_Timer_LogScrollTimeout_Tick(null, null);
            #region webview2
            // The handlers are wired before the Navigate call at the end of Init, so the
            // initialization event that hooks DOMContentLoaded is raised after its handler exists.
            webbrowser1.CoreWebView2InitializationCompleted += Webbrowser1_CoreWebView2InitializationCompleted;
            webbrowser1.NavigationStarting += Webbrowser1_NavigationStarting;
            webbrowser1.NavigationCompleted += Webbrowser1_NavigationCompleted;
            webbrowser1.ContentLoading += Webbrowser1_ContentLoading;
            #endregion
            this.EbayUserID = "";
            this.Token = "";
            this.IsUserCanceled = false;
            this.IsErrorAppeared = false;

            _GarmenixMgr = new GarmenixMgr();

            //Start
            Navigate(x_EbaySessionMgr.LoginURL);

            return true;
        }

        private void Webbrowser1_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                webbrowser1.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded; //Occurs when the initial html document has been parsed.
            }
            else
            {
                this.IsErrorAppeared = true;
                // _WebViewInitErrorHelper is not assigned anywhere in this class, so the ShowError
                // branch is the one taken here.
                if (_WebViewInitErrorHelper != null)
                    _WebViewInitErrorHelper.ProcessWebView2InitError(false, e.InitializationException);
                else
                    ShowError(e.InitializationException.Message);
            }
        }

        async private void Webbrowser1_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            try
            {
                LogMessage(string.Format("NavigationStarting to {0}", e.Uri), "");

                // Pages on the sign-in host are left to load normally so the user can complete the
                // login.
                if (e.Uri.StartsWith("https://signin.ebay.com", StringComparison.OrdinalIgnoreCase))
                    return;

                // The redirect is caught before loading, so the code is read from the URL and the
                // target page never has to exist.
                if (e.Uri.StartsWith($"https://{EbayDomain.API.FinalUrl}", StringComparison.OrdinalIgnoreCase))
                {
                    var uri = new Uri(e.Uri);

                    // Uri.GetComponents is broken, use a proper parse
                    var query = System.Web.HttpUtility.ParseQueryString(uri.Query);

                    // When the redirect carries no code parameter, the indexer returns null and
                    // the Replace calls below throw. The catch then closes the dialog with Cancel
                    // and sets IsErrorAppeared.
                    string code = query["code"];

                    // Strips the fragment some redirects append and restores encoded slashes, e.g.
                    // "v%2F1#_=_" becomes "v/1".
                    code = code
                        .Replace("#_=_", "")
                        .Replace("%2F", "/");


                    // Saving runs synchronously here, on the UI thread, before the dialog closes.
                    SaveTokenAndUserAsync(code);

                    // This is set only after saving returns, so an exception from the save skips
                    // it and the catch sets Cancel instead.
                    this.DLG_Result = DialogResult.OK;

                    // Handles only the FinalUrl redirect; the localhost redirect is picked up
                    // later, after load, in ProccessLoadedDocument.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in the try, from URI parsing through saving, ends here and
                // turns the run into a failure.
                Debug.WriteLine(ex);
                this.IsErrorAppeared = true;
                this.DLG_Result = DialogResult.Cancel;
                this.Close();
            }
        }

        private void Webbrowser1_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            LogMessage("NavigationCompleted", "");
        }

        async private void CoreWebView2_DOMContentLoaded(object sender, CoreWebView2DOMContentLoadedEventArgs e)
        {
            // The URL is stored in the field before ProccessLoadedDocument is called, because that
            // method takes no parameter and reads _sCurrentUrl.
            _sCurrentUrl = GetCurrentUrl();
            // The logged content is the JSON-encoded outerHTML, so it is quoted and escaped rather
            // than raw markup.
            string sContent = await GetHtml();
            LogMessage(string.Format("Current URL: {0}", _sCurrentUrl), sContent);

            ProccessLoadedDocument();
        }

        private void Webbrowser1_ContentLoading(object sender, CoreWebView2ContentLoadingEventArgs e)
        {
        }

        private void Navigate(string x_Url)
        {
            // Setting Source while CoreWebView2 is still null makes the control create it and then
            // navigate.
            if (webbrowser1.CoreWebView2 == null)
                webbrowser1.Source = new Uri(x_Url);
            else
                webbrowser1.CoreWebView2.Navigate(x_Url);
        }

        private string GetCurrentUrl()
        {
            // This is called only from the DOMContentLoaded handler, which is attached after a
            // successful initialization, so CoreWebView2 is set by then.
            return webbrowser1.CoreWebView2.Source;
        }

        /// <summary>
        /// Checked after each document loads, as a fallback to the NavigationStarting interception.
        /// </summary>
        private void ProccessLoadedDocument()
        {
            string url = _sCurrentUrl;

            // Landing on this sign-in page is treated as the user backing out, so the dialog
            // closes with Cancel.
            if (url.Contains("https://signin.ebay.com/ws/eBayISAPI.dll"))
            {
                this.IsUserCanceled = true;
                this.DLG_Result = DialogResult.Cancel;
                this.Close();
            }
            else if (url.StartsWith("https://localhost"))
            {
                // Removes a fixed prefix and suffix from the URL; any other parameter or order
                // stays inside the code string.
                var sAuthCode = url.Replace("https://localhost/?code=", "").Replace("&expires_in=299", "").Replace("%2F", "/"); ;
                SaveTokenAndUserAsync(sAuthCode);
                this.DLG_Result = DialogResult.OK;
                this.Close();
            }
        }

        async private Task<string> GetHtml()
        {
            return await webbrowser1.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML");
        }

        async private Task<HtmlAgilityPack.HtmlDocument> GetHtmlDoc()
        {
            // LoadHtml receives the JSON string literal from GetHtml, with its quotes and escape
            // sequences included.
            string s = await GetHtml();
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(s);
            return doc;
        }

        private void LogMessage(string x_Heading, string x_Content)
        {
            // Sets the FBase log title and then appends the content through AddToLog. The
            // navigation events pass an empty content string.
            this.LogTitle = x_Heading;
            this.AddToLog(x_Content);
        }

        #region Wait Panel
        private void ShowWaitPanel(bool x_bShow)
        {
            this.ShowWaitPanel(x_bShow, "Connecting...", false);
        }

        private void ShowWaitPanel(bool x_Show, string x_WaitMessage, bool x_AllowCancel)
        {
            // LockToolbar takes an enable flag, so showing the panel passes false and disables
            // every tool except Close.
            this.LockToolbar(!x_Show);

            if (x_Show)
            {
                _FWait.WaitMessage = x_WaitMessage;
                _FWait.AllowCancel = x_AllowCancel;
                // Start and Stop check State, so repeated show or hide calls neither restart the
                // panel nor stop it twice.
                if (_FWait.State == Infragistics.Win.UltraWinSplash.SplashState.Stopped)
                    _FWait.Start();
            }
            else
            {
                if (_FWait.State == Infragistics.Win.UltraWinSplash.SplashState.Running)
                    _FWait.Stop();
            }
        }

        private void ShowWaitMessage(string x_Message)
        {
            _FWait.WaitMessage = x_Message;
        }
        #endregion

        #region Toolbar
        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case FBase.TOOL_CLOSE:
                    // DLG_Result is not set on this path, unlike the navigation paths; only
                    // IsUserCanceled records the cancel.
                    this.CloseWindow();
                    break;
            }
        }

        private void LockToolbar(bool x_bEnable)
        {
            foreach (ToolBase tool in tb.Tools)
            {
                // Close is left enabled so the dialog can still be left while the wait panel is
                // shown.
                if (tool.Key != FBase.TOOL_CLOSE)
                    tool.SharedProps.Enabled = x_bEnable;
            }
        }
        #endregion

        private void CloseWindow()
        {
            this.IsUserCanceled = true;
            this.Close();
        }

        private void ShowError(string x_ErrorMessage)
        {
            MessageBox.Show(this, x_ErrorMessage,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void SaveTokenAndUserAsync(string x_AuthCode)
        {
            // With the background service running the save is handed to it, and Token and
            // EbayUserID stay empty in this dialog.
            if (GarmenixMgr.IsBackgroundServiceRunning())
            {
                _GarmenixMgr.SaveUserTokenAsync(x_AuthCode);
            }
            else
            {
                SaveTokenAndUser(x_AuthCode);
            }
        }

        private void SaveTokenAndUser(string x_AuthCode)
        {
            // The authorization code is stored as Token as given and is also the credential used
            // to look up the user name.
            EbayRestApiClient client = new EbayRestApiClient();
            Token = x_AuthCode;
            EbayUserID = client.GetUserName_sync(x_AuthCode);

            // Called only after the user name lookup returns, so both values are saved together.
            _GarmenixMgr.SaveUserToken(EbayUserID, Token);
        }

        protected override void Dispose(bool disposing)
        {
            // The toolbar manager tb was created with components as its container, so disposing
            // components releases it too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Builds a 900 by 650 dialog with the browser filling the client area, a bottom status bar
        /// and a hidden wait panel. It has one toolbar whose only tool, Close, is routed to
        /// tb_ToolClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar toolbarMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnClose = new Infragistics.Win.UltraWinToolbars.ButtonTool(FBase.TOOL_CLOSE);
            this.sb = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlWait = new System.Windows.Forms.Panel();
            this.lblWaitMsg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.webbrowser1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.pnlWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webbrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // sb
            // 
            this.sb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sb.Name = "sb";
            this.sb.Size = new System.Drawing.Size(900, 23);
            // 
            // pnlWait
            // 
            this.pnlWait.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWait.Controls.Add(this.lblWaitMsg);
            this.pnlWait.Controls.Add(this.label3);
            this.pnlWait.Controls.Add(this.label2);
            this.pnlWait.Controls.Add(this.label1);
            this.pnlWait.Location = new System.Drawing.Point(300, 250);
            this.pnlWait.Name = "pnlWait";
            this.pnlWait.Size = new System.Drawing.Size(300, 100);
            this.pnlWait.Visible = false;
            // 
            // lblWaitMsg
            // 
            this.lblWaitMsg.AutoSize = true;
            this.lblWaitMsg.Location = new System.Drawing.Point(20, 40);
            this.lblWaitMsg.Name = "lblWaitMsg";
            this.lblWaitMsg.Text = "Connecting...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 70);
            this.label3.Name = "label3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 25);
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            // 
            // tb
            // 
            this.tb.DockWithinContainer = this;
            toolbarMain.DockedColumn = 0;
            toolbarMain.DockedRow = 0;
            toolbarMain.Text = "Main";
            this.tb.Toolbars.Add(toolbarMain);
            btnClose.SharedProps.Caption = "Close";
            this.tb.Tools.Add(btnClose);
            toolbarMain.Tools.AddTool(FBase.TOOL_CLOSE);
            this.tb.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.tb_ToolClick);
            // 
            // _FBase_Toolbars_Dock_Area_Left
            // 
            this._FBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FBase_Toolbars_Dock_Area_Left.Name = "_FBase_Toolbars_Dock_Area_Left";
            this._FBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Right
            // 
            this._FBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FBase_Toolbars_Dock_Area_Right.Name = "_FBase_Toolbars_Dock_Area_Right";
            this._FBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Top
            // 
            this._FBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FBase_Toolbars_Dock_Area_Top.Name = "_FBase_Toolbars_Dock_Area_Top";
            this._FBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
            // 
            // _FBase_Toolbars_Dock_Area_Bottom
            // 
            this._FBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FBase_Toolbars_Dock_Area_Bottom.Name = "_FBase_Toolbars_Dock_Area_Bottom";
            this._FBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
            // 
            // webbrowser1
            // 
            this.webbrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webbrowser1.Name = "webbrowser1";
            // 
            // FAquireTokenOAuth
            // 
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.pnlWait);
            this.Controls.Add(this.webbrowser1);
            this.Controls.Add(this.sb);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Top);
            this.Name = "FAquireTokenOAuth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eBay Authorization";
            this.pnlWait.ResumeLayout(false);
            this.pnlWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webbrowser1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
