/*
 * Drives an OAuth authorization through an embedded WebView2 control. Init stores the processor,
 * wires the browser events and points the browser at the processor's authorization URL. Each
 * navigation start shows a wait panel, disables the toolbar and asks the processor what to do with
 * the new URI: fire mouse events at a named element, run a script, or nothing. Each completed
 * navigation reverses the wait state and, until the processor reports Success, reads the page HTML
 * and hands the first paragraph's inner HTML back to it. The static ShowDialog opens a separate
 * WPF OAuthWindow instead of this form.
 */
using ElviZa.Connectors.Core;
using ElviZa.Data;
using ElviZa.Forms.WPFBase;
using ElviZa.Helpers.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using WebBrowserTest;
using WUIB = ElviZa.Connectors.Core.WebUIBehavior;

namespace ElviZa.Forms.NonMDI
{
    public partial class FOAuthWebbrowser : FBase
    {
        #region FIELDS

        /// <summary>
        /// Set in the completion handler from the control's Source.
        /// </summary>
        private string _sCurrentUrl;
        private string _LastNavigatedUrl;
        /// <summary>
        /// Created in Init; every ShowWaitPanel call goes through it, so Init must have run first.
        /// </summary>
        private Misc.FWaitPanel _FWait;
        /// <summary>
        /// Wraps the browser control: it handles failed WebView2 initialization, and its
        /// EnsureCoreWebView2Async wraps every script call here, including reading the page HTML.
        /// </summary>
        private WebView2Helper _WebViewInitErrorHelper;
        /// <summary>
        /// Gets each starting URI and each loaded page's extracted text, and holds the State that
        /// decides whether pages keep being read.
        /// </summary>
        private OAuthAuthorizationProcessorBase _OAuthProcessor;

        #endregion

        #region Constructor

        public FOAuthWebbrowser()
        {
            // Only builds the controls; the event wiring and the first navigation happen in Init.
            InitializeComponent();
        }

        #endregion

        #region Public

        /// <summary>
        /// Does not create this form: it opens a WPF OAuthWindow for the processor, placed from the
        /// owner form's startup location, and blocks until it closes. It returns true whatever the
        /// window's outcome.
        /// </summary>
        public static bool ShowDialog(Form x_Owner, OAuthAuthorizationProcessorBase x_OAuthProcessor)
        {
            OAuthWindow x_oAuthWindow = new OAuthWindow(x_OAuthProcessor);
            x_oAuthWindow.WindowStartupLocation = OAuthWindow.GetWindowStartupLocation(OAuthWindow.GetStartupLocation(x_Owner));
            x_oAuthWindow.ShowDialog();

            return true;
        }

        #endregion

        #region Private

        private bool Init(OAuthAuthorizationProcessorBase x_OAuthProcessor)
        {
            // Stored before Source is assigned, because assigning Source starts navigation and the
            // NavigationStarting handler calls into the processor.
            _OAuthProcessor = x_OAuthProcessor;
            _WebViewInitErrorHelper = new WebView2Helper(webbrowser1);
            webbrowser1.CoreWebView2InitializationCompleted += Webbrowser1_CoreWebView2InitializationCompleted;
            webbrowser1.NavigationStarting += Webbrowser1_NavigationStarting;
            webbrowser1.NavigationCompleted += Webbrowser1_NavigationCompleted;
            webbrowser1.ContentLoading += Webbrowser1_ContentLoading;

            // Setting Source makes WebView2 initialize if needed and starts loading; the handlers
            // are attached first so the first navigation reaches them.
            webbrowser1.Source = new Uri(x_OAuthProcessor.OAuthUrl);

            _FWait = new ElviZa.Forms.NonMDI.Misc.FWaitPanel();
            Tr("Please Wait");

            return true;
        }

        private void Webbrowser1_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (e.IsSuccess)
            {
                Debug.Write("OAuth WebView2 Context Initialized");
            }
            else
            {
                // On failure the event goes to the helper, whose nullable result is only logged.
                bool? b = _WebViewInitErrorHelper.HandleError(e);
                Debug.Write($"CoreWebView2InitializationCompletedEventArgs.InitializationException Error Handling-{b.ToString()}");
            }
        }

        private async void Webbrowser1_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            Debug.WriteLine($"OAuth::Started navigating to {e.Uri}");

            // Shows the wait panel without a cancel option and disables every toolbar tool; the
            // completion handler reverses both.
            ShowWaitPanel(true, Tr("Please Wait"), false);
            LockToolbar(false);

            // A null result, or one with neither commands nor a script, leads to the last branch.
            WUIB x_WebUIBehavior = _OAuthProcessor.ProcessAuthorizationWebBrowserNavigationStarting(e.Uri);

            if (x_WebUIBehavior?.HtmlControlCommands?.Any() ?? false)
            {
                // Only the first command runs, even when more are listed.
                var b = x_WebUIBehavior.HtmlControlCommands.First();
                Debug.WriteLine("\t" + Str.FormatEx("HtmlControlCommand Controller-{0} Name-{1}  Command-{2}", b.LocationMapping.Controller, b.LocationMapping.Name, b.Command));

                // JsonConvert.ToString turns the name into a quoted, escaped JavaScript string
                // literal, so it can go straight into getElementById(...).
                var id = JsonConvert.ToString(b?.LocationMapping?.Name);
                // Each snippet finds the element, dispatches a bubbling, cancelable mouse event
                // and blurs it; the doubled braces are literal braces that wrap each snippet in
                // its own block, so both can declare element.
                var js_mouseDown = $"{{var element = document.getElementById({id});var mouseDownEvent = new MouseEvent('mousedown', {{bubbles: true,cancelable: true,view: window}});element.dispatchEvent(mouseDownEvent);element.blur();}}";
                var js_click = $"{{var element = document.getElementById({id});var mouseClickEvent = new MouseEvent('click', {{bubbles: true,cancelable: true,view: window}});element.dispatchEvent(mouseClickEvent);element.blur();}}";
                // Concatenation order makes mousedown fire before click.
                var cmd = js_mouseDown + js_click;

                try
                {
                    if (cmd.IsFilled())
                        _WebViewInitErrorHelper.EnsureCoreWebView2Async(() => this.webbrowser1.CoreWebView2.ExecuteScriptAsync(cmd));
                }
                catch (Exception ex)
                {
                    throw new Exception("Error execting DOM controls", ex);
                }
            }
            else if (x_WebUIBehavior != null && x_WebUIBehavior.ExecuteScript.IsFilled())
                _WebViewInitErrorHelper.EnsureCoreWebView2Async(() => this.webbrowser1.CoreWebView2.ExecuteScriptAsync(x_WebUIBehavior.ExecuteScript));
            else
                Debug.WriteLine("No commands - ");
        }

        private void Webbrowser1_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            Debug.WriteLine($"OAuth::Finished navigating to {e.WebErrorStatus}");
            // Hides the panel and re-enables the toolbar whatever WebErrorStatus reports.
            ShowWaitPanel(false);
            LockToolbar(true);

            webbrowser1.CoreWebView2.Settings.AreDefaultContextMenusEnabled = true;
            _sCurrentUrl = webbrowser1.Source.AbsoluteUri;  //not the CoreWebView2.Url

            // Once the processor reports Success, later pages are not read.
            if (_OAuthProcessor.State != OAuthState.Success)
            {
                // The continuation runs on the UI synchronization context, so reading Visible and
                // setting CDialogResult happen on the form's thread.
                GetHtmlDoc().ContinueWith(x_Task =>
                {
                    // A faulted or canceled read gives a null document, so ProcessLoadedUrl then
                    // receives null.
                    var htmldoc = x_Task.Status == TaskStatus.RanToCompletion ? x_Task.Result : null;
                    // XPath //p picks the first p element in document order; for a page whose
                    // first paragraph is <p>code=abc</p> the processor receives "code=abc".
                    string url = htmldoc?.DocumentNode?.SelectSingleNode("//p")?.InnerHtml;
                    ProcessLoadedUrl(url);
                    // Changes the result only while the form is visible; it becomes true exactly
                    // when the state is Success.
                    if (this.Visible)
                        this.CDialogResult = _OAuthProcessor.State == OAuthState.Success;
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        private void CoreWebView2_DOMContentLoaded(object sender, CoreWebView2DOMContentLoadedEventArgs e)
        {
            Debug.WriteLine($"OAuth::Content Loaded");
        }

        private void Webbrowser1_ContentLoading(object sender, CoreWebView2ContentLoadingEventArgs e)
        {
            Debug.WriteLine($"OAuth::Source Changed");
        }

        private void Navigate(string x_Url)
        {
            this.webbrowser1.Source = new Uri(x_Url);
        }

        private string GetCurrentUrl()
        {
            return webbrowser1.Source.AbsoluteUri;
        }

        private void ProcessLoadedUrl(string x_Url)
        {
            _OAuthProcessor.ProcessAuthorizationWebBrowserLoadCompleted(x_Url);
        }

        private async Task<string> GetHtml()
        {
            // ExecuteScriptAsync returns the script result as JSON, so the HTML arrives as one
            // JSON string literal.
            var sHtml = await _WebViewInitErrorHelper.EnsureCoreWebView2Async(() => this.webbrowser1.CoreWebView2.ExecuteScriptAsync("document.documentElement.outerHTML;"));
            sHtml = System.Text.RegularExpressions.Regex.Unescape(sHtml);
            // UrlDecode works on the whole text, decoding percent sequences and turning '+' into a
            // space: "a%3Db+c" becomes "a=b c".
            sHtml = System.Net.WebUtility.UrlDecode(sHtml);

            Debug.WriteLine("Document HTML source:");
            Debug.WriteLine(sHtml);
            return sHtml;
        }

        private async Task<HtmlAgilityPack.HtmlDocument> GetHtmlDoc()
        {
            var sHtml = await GetHtml();
            var doc = sHtml.ParseAsHtml();
            return doc;
        }

        private void LogMessage(
            string x_Heading,
            string x_Content)
        {
            Debug.WriteLine(x_Heading + " :: " + x_Content);
            // Only the content, not the heading, goes to the first status bar panel.
            sb.Panels[0].Text = x_Content;
        }

        private void ShowWaitPanel(
            bool x_bShow)
        {
            ShowWaitPanel(x_bShow, null, true);
        }

        private void ShowWaitPanel(
            bool x_Show,
            string x_WaitMessage,
            bool x_AllowCancel)
        {
            // Off the UI thread the same steps run through Invoke.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    // The status text is the translated message while showing and is cleared while
                    // hiding.
                    sb.Panels[0].Text = x_Show ? Tr(x_WaitMessage) : "";
                    // With no message the label keeps its previous text.
                    if (x_WaitMessage.IsFilled())
                        ShowWaitMessage(x_WaitMessage);
                    _FWait.AppendWaitPanel(this, x_Show, x_AllowCancel);
                }));
            }
            else
            {
                sb.Panels[0].Text = x_Show ? Tr(x_WaitMessage) : "";
                if (x_WaitMessage.IsFilled())
                    ShowWaitMessage(x_WaitMessage);
                _FWait.AppendWaitPanel(this, x_Show, x_AllowCancel);

                Console.WriteLine($"AppendWaitPanel vis - {pnlWait.Visible}");
            }
        }

        private void ShowWaitMessage(
            string x_Message)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    lblWaitMsg.Text = Tr(x_Message);
                }));
            }
            else
            {
                lblWaitMsg.Text = Tr(x_Message);
            }
        }

        #endregion

        #region Toolbar

        private void tb_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tools registered in the designer: Cancel closes the form, Help opens
            // an external help page.
            if (e.Tool.Key == "Cancel")
                this.Close();
            else if (e.Tool.Key == "Help")
            {
                // Process.Start hands the address to the system's default handler; the anchor is
                // the code of the processor's last update response.
                System.Diagnostics.Process.Start($"https://help.example/apic/OAuthError_en#{_OAuthProcessor.LastUpdateResponse.Code}");
            }
        }

        private void LockToolbar(
            bool x_bEnable)
        {
            // true enables and false disables every tool the manager holds, Cancel and Help alike;
            // marshaled through Invoke off the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    foreach (ToolBase oTool in tb.Tools)
                        oTool.SharedProps.Enabled = x_bEnable;
                }));
            }
            else
            {
                foreach (ToolBase oTool in tb.Tools)
                    oTool.SharedProps.Enabled = x_bEnable;
            }
        }

        #endregion

        #region Error Handling

        private void ShowError(string x_ErrorMessage)
        {
            // A verbatim format string for String.Format: doubled braces are literal CSS braces,
            // and {0} is where the message goes.
            string s_Format = @"
<!doctype html>
<html>
<head>
<title>ERROR occurred:</title>
<meta name=""viewport"" content=""width=device-width, initial-scale=1""/>
<meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8""/>
<style type=""text/css"">
html, body {{
height: 100%; padding: 2em; font-family: -apple-system, BlinkMacSystemFont, ""Segoe UI"", Roboto, ""Helvetica Neue"", Arial, ""Noto Sans"", sans-serif, ""Apple Color Emoji"", ""Segoe UI Emoji"", ""Segoe UI Symbol"", ""Noto Color Emoji"";
}}
code {{
display: block; white-space: pre-wrap;
}}
</style>
</head>
<body>
<h1>An error occurred while checking WebView2 Runtime:</h1>
<code>{0}</code>
</body>
</html>";
            string s_HtmlFormat = String.Format(s_Format, x_ErrorMessage);

            try
            {
                // An ArgumentException from NavigateToString is passed to Handle instead of
                // propagating.
                webbrowser1.NavigateToString(s_HtmlFormat);
            }
            catch (ArgumentException ex)
            {
                ex.Handle();
            }
        }

        #endregion
    }
}
