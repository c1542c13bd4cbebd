/*
 * Runs a modal WinForms dialog that hosts a WebView2 browser, opens an authorization URL in it,
 * and watches every navigation for a callback URL that carries the OAuth code parameter. When such
 * a navigation starts, the URL's query string is parsed into OAuthCallBackData. The result is kept
 * only if it has both a code and a merchant id, and the dialog then closes with OK or Cancel. The
 * static ShowDialog builds the form and calls Init to wire the browser events and start
 * navigation. It then shows the form modally and returns Result, which stays null if the user
 * closes the window before any callback arrives. Each loaded page's URL and HTML are also written
 * to the base form's log.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using HtmlAgilityPack;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Diagnostics;
using System.Threading.Tasks;

namespace ElviZa.Forms.NonMDI
{
    public class FAmazonOAuthBrowser : ElviZa.Forms.FBase
    {
        /// <summary>
        /// Refreshed on each DOMContentLoaded from the browser's current source.
        /// </summary>
        string _sCurrentUrl;
        string _LastNavigatedUrl;
        ElviZa.Forms.NonMDI.Misc.FWaitPanel _FWait;
        ElviZa.Helpers.Misc.WebView2Helper _WebViewInitErrorHelper;
        /// <summary>
        /// Assigned only in the navigation-starting handler, and reset to null there when the
        /// parsed callback is not valid.
        /// </summary>
        public OAuthCallBackData Result { get; set; }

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

        public FAmazonOAuthBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init returns true in every case, so the dialog is always shown. Result is read inside
        /// the using block, before the form is disposed, and the caller gets it back after the
        /// modal loop ends.
        /// </summary>
        public static OAuthCallBackData ShowDialog(Form x_Owner, string x_AmazonOAuthAuthorizationUrl)
        {
            using (FAmazonOAuthBrowser f = new FAmazonOAuthBrowser())
            {
                if (f.Init(x_AmazonOAuthAuthorizationUrl))
                {
                    f.ShowDialog(x_Owner);
                }
                return f.Result;
            }
        }

        /// <summary>
        /// The handlers are attached before Navigate so the initialization-completed event raised
        /// by the first navigation is not missed.
        /// </summary>
        bool Init(string x_AmazonOAuthAuthorizationUrl)
        {
            this.FBase_Timer_LogScrollTimeout_Tick(null, null);

            #region webview2
            webbrowser1.CoreWebView2InitializationCompleted += Webbrowser1_CoreWebView2InitializationCompleted;
            webbrowser1.NavigationStarting += Webbrowser1_NavigationStarting;
            webbrowser1.NavigationCompleted += Webbrowser1_NavigationCompleted;
            webbrowser1.ContentLoading += Webbrowser1_ContentLoading;
            #endregion

            Navigate(x_AmazonOAuthAuthorizationUrl);

            return true;
        }

        /// <summary>
        /// DOMContentLoaded can only be hooked here, once initialization succeeds, because
        /// CoreWebView2 is null until then.
        /// </summary>
        private void Webbrowser1_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                webbrowser1.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded; //Occurs when the initial html document has been parsed.
            }
            else
            {
                // _WebViewInitErrorHelper is never assigned in this class, so the error is shown
                // directly when it is not set.
                if (_WebViewInitErrorHelper != null)
                    _WebViewInitErrorHelper.ProcessWebView2InitError(false, e.InitializationException);
                else
                    ShowError(e.InitializationException?.Message ?? "WebView2 initialization failed.");
            }
        }

        /// <summary>
        /// Nothing is awaited here, so the handler runs to completion synchronously. The catch
        /// keeps exceptions, such as a URI that Uri cannot parse, from escaping an async void
        /// method, and only writes them to debug output.
        /// </summary>
        async private void Webbrowser1_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            try
            {
                LogMessage(string.Format("NavigationStarting to {0}", e.Uri), "");

                if (e.Uri.IndexOf(AmazonOAuthUrlParam.spapi_oauth_code, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    var uri = new Uri(e.Uri);

                    this.Result = new OAuthCallBackData(uri.AbsoluteUri);

                    if (this.Result.IsValid == false)
                    {
                        MessageBox.Show(this, "Authentication failed.", "Invalid Credential");
                        Result = null;
                    }

                    DLG_Result = this.Result == null ? DialogResult.Cancel : DialogResult.OK;
                    this.Close();
                }
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }

        private void Webbrowser1_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            LogMessage("NavigationCompleted", "");
        }

        /// <summary>
        /// GetHtml runs script in the page, so this must wait for its result before logging; the
        /// URL is captured first, before that await.
        /// </summary>
        async private void CoreWebView2_DOMContentLoaded(object sender, CoreWebView2DOMContentLoadedEventArgs e)
        {
            _sCurrentUrl = GetCurrentUrl();
            string sContent = await GetHtml();
            LogMessage(string.Format("Current URL: {0}", _sCurrentUrl), sContent);

            ProcessLoadedUrl(_sCurrentUrl);
        }

        private void Webbrowser1_ContentLoading(object sender, CoreWebView2ContentLoadingEventArgs e)
        {
        }

        /// <summary>
        /// Before the core exists, setting Source makes the control initialize itself and then
        /// navigate. After that, CoreWebView2.Navigate is used directly.
        /// </summary>
        private void Navigate(string x_Url)
        {
            if (webbrowser1.CoreWebView2 == null)
                webbrowser1.Source = new Uri(x_Url);
            else
                webbrowser1.CoreWebView2.Navigate(x_Url);
        }

        /// <summary>
        /// Throws a NullReferenceException if called before CoreWebView2 is initialized; it is only
        /// reached from the DOMContentLoaded handler, which exists after initialization.
        /// </summary>
        private string GetCurrentUrl()
        {
            return webbrowser1.CoreWebView2.Source;
        }

        private void ProcessLoadedUrl(string x_Url)
        {
        }

        /// <summary>
        /// ExecuteScriptAsync returns its result JSON-encoded, so this string carries surrounding
        /// quotes and escaped characters rather than raw markup.
        /// </summary>
        async private Task<string> GetHtml()
        {
            return await webbrowser1.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML");
        }

        /// <summary>
        /// Loads exactly the string returned by GetHtml into a new HtmlAgilityPack document.
        /// </summary>
        async private Task<HtmlAgilityPack.HtmlDocument> GetHtmlDoc()
        {
            string s = await GetHtml();
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(s);
            return doc;
        }

        /// <summary>
        /// The title is set before the content is appended, so each log entry is written under its
        /// own heading.
        /// </summary>
        private void LogMessage(string x_Heading, string x_Content)
        {
            this.LogTitle = x_Heading;
            this.AddToLog(x_Content);
        }

        #region Wait Panel
        private void ShowWaitPanel(bool x_bShow)
        {
            this.ShowWaitPanel(x_bShow, "Connecting...", false);
        }

        /// <summary>
        /// The toolbar is locked while the panel shows and unlocked when it hides. Start runs only
        /// from the Stopped state and Stop only from Running, so repeated calls with the same flag
        /// do nothing extra.
        /// </summary>
        private void ShowWaitPanel(bool x_Show, string x_WaitMessage, bool x_AllowCancel)
        {
            this.LockToolbar(!x_Show);

            if (x_Show)
            {
                _FWait.WaitMessage = x_WaitMessage;
                _FWait.AllowCancel = x_AllowCancel;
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
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Every tool except Close is toggled, so the user can always close the dialog even while
        /// other tools are locked.
        /// </summary>
        private void LockToolbar(bool x_bEnable)
        {
            foreach (Infragistics.Win.UltraWinToolbars.ToolBase tool in tb.Tools)
            {
                if (tool.Key != FBase.TOOL_CLOSE)
                    tool.SharedProps.Enabled = x_bEnable;
            }
        }
        #endregion

        private void ShowError(string x_ErrorMessage)
        {
            MessageBox.Show(this, x_ErrorMessage,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// pnlWait is added to Controls before webbrowser1, which puts it in front of the browser
        /// in z-order; it starts hidden.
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
            // FAmazonOAuthBrowser
            // 
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Controls.Add(this.pnlWait);
            this.Controls.Add(this.webbrowser1);
            this.Controls.Add(this.sb);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._FBase_Toolbars_Dock_Area_Top);
            this.Name = "FAmazonOAuthBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Amazon Authorization";
            this.pnlWait.ResumeLayout(false);
            this.pnlWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webbrowser1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region amazon

        public class OAuthCallBackData
        {
            public string OAuth_Code { get; set; }
            public string MerchantID { get; set; }
            public string Country { get; set; }
            public string State { get; set; }


            public OAuthCallBackData() { }

            /// <summary>
            /// ParseQueryString URL-decodes the values, and keys are compared ignoring case. For
            /// "?state=s1&amp;selling_partner_id=A1&amp;spapi_oauth_code=XYZ&amp;version=beta",
            /// State is "s1", MerchantID is "A1", OAuth_Code is "XYZ", and version is skipped.
            /// Country is never set by this constructor.
            /// </summary>
            public OAuthCallBackData(string x_CallbackUrl)
            {
                var parsedUri = new Uri(x_CallbackUrl);
                var queryParams = parsedUri.Query;

                if (!string.IsNullOrWhiteSpace(queryParams))
                {
                    var values = System.Web.HttpUtility.ParseQueryString(queryParams);
                    // A query part without "=" shows up as a null key, which matches no name below
                    // and is ignored. A repeated key gives back its values joined with commas
                    // through the collection indexer.
                    foreach (var key in values.AllKeys)
                    {
                        if (string.Equals(AmazonOAuthUrlParam.version, key, StringComparison.OrdinalIgnoreCase))
                            continue; //skip

                        if (string.Equals(AmazonOAuthUrlParam.redirect_uri, key, StringComparison.OrdinalIgnoreCase))
                            continue; //skip

                        if (string.Equals(AmazonOAuthUrlParam.state, key, StringComparison.OrdinalIgnoreCase))
                        {
                            State = values[key];
                            continue;
                        }

                        if (string.Equals(AmazonOAuthUrlParam.selling_partner_id, key, StringComparison.OrdinalIgnoreCase))
                        {
                            MerchantID = values[key];
                            continue;
                        }

                        if (string.Equals(AmazonOAuthUrlParam.mws_auth_token, key, StringComparison.OrdinalIgnoreCase))
                            continue; //skip

                        // Only the authorization code key sets OAuth_Code; other keys are ignored.
                        if (string.Equals(AmazonOAuthUrlParam.spapi_oauth_code, key, StringComparison.OrdinalIgnoreCase))
                            OAuth_Code = values[key];
                    }
                }
            }

            /// <summary>
            /// Country and State are followed by " : " while the other fields use ": ".
            /// </summary>
            public override string ToString()
            {
                return $"{nameof(OAuth_Code)}: {OAuth_Code}, {nameof(MerchantID)}: {MerchantID}, {nameof(Country)} : {Country}, {nameof(State)} : {State}";
            }

            /// <summary>
            /// Only the code and the merchant id are checked; State and Country may be empty.
            /// </summary>
            public bool IsValid => !string.IsNullOrWhiteSpace(OAuth_Code) && !string.IsNullOrWhiteSpace(MerchantID);

        }

        /// <summary>
        /// Query-string keys that the callback parser recognizes, always compared without regard to
        /// case.
        /// </summary>
        public class AmazonOAuthUrlParam
        {
            public const string version = "version";
            public const string redirect_uri = "redirect_uri";
            public const string state = "state";
            public const string selling_partner_id = "selling_partner_id";
            public const string spapi_oauth_code = "spapi_oauth_code";
            public const string mws_auth_token = "mws_auth_token";
        }
        #endregion
       
    }
}
