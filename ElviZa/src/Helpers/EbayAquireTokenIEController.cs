using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.Forms.NonMDI.Misc;
using ElviZa.Web.eBayWebservice;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Controls a browser sign-in to the marketplace to obtain a token and the matching user id,
    /// with a wait panel the user can cancel.
    /// </summary>
    public class EbayAquireTokenIEController : IDisposable
    {
        #region DLLImport and Win32 Helper Methods
        /// <summary>
        /// Both entry points are declared since 32-bit user32 exports SetWindowLong and 64-bit
        /// exports SetWindowLongPtr.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong32(HandleRef hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr64(HandleRef hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        #endregion

        #region Instance

        private Process _IEProcess;
        private SHDocVw.InternetExplorer _IExplore;
        private bool _DocumentComplete = false;
        private string _LastNavigatedUrl = "";
        private Form _Owner;
        private FWaitPanel _FWait;
        private EbayRestApiClient _EbayClient;

        /// <summary>
        /// eBay authenticated username for current token
        /// </summary>
        public string EbayUserID { get; private set; }
        public string Token { get; private set; }
        public bool IsUserCanceled { get; private set; }
        public bool IsErrorAppeared { get; private set; }

        /// <summary>
        /// Generates token by creating IE Controller.
        /// </summary>
        /// <param name="x_Owner"></param>
        /// <param name="x_Esm"></param>
        /// <param name="x_EbayUserID"></param>
        public static bool ShowDialog(Form x_Owner, EbaySessionManager x_Esm, string x_EbayUserID)
        {
            return false;
        }

        /// <summary>
        /// The wait panel's cancel event is hooked here, so a cancel at any time sets
        /// IsUserCanceled.
        /// </summary>
        public EbayAquireTokenIEController(Form x_Owner, EbaySessionManager x_Esm, string x_EbayUserID)
        {
            _Owner = x_Owner;
            // The session manager is needed only for its client; x_Esm must not be null.
            _EbayClient = x_Esm.EbayClient();
            _FWait = new FWaitPanel();
            _FWait.Canceled += CancelObject_Canceled;
        }

        #endregion

        #region Methods
        public void AquireToken()
        {
        }


        /// <summary>
        /// Creates Authorization request with callback for eBay
        /// </summary>
        /// <param name="pDisp"></param>
        /// <param name="URL"></param>
        /// <param name="Flags"></param>
        /// <param name="TargetFrameName"></param>
        /// <param name="PostData"></param>
        /// <param name="Headers"></param>
        /// <param name="Cancel"></param>
        private void _IExplore_BeforeNavigate2(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel)
        {
        }
        /// <summary>
        /// apply URL at navigate-Complete2 to name
        /// </summary>
        /// <param name="pDisp"></param>
        /// <param name="URL"></param>
        void _IExplore_NavigateComplete2(object pDisp, ref object URL)
        {
        }

        /// <summary>
        /// apply url at document complete for next events
        /// </summary>
        /// <param name="pDisp"></param>
        /// <param name="URL"></param>
        void _IExplore_DocumentComplete(object pDisp, ref object URL)
        {
        } // _IExplore_DocumentComplete()
        #endregion

        #region TokenHandling


        void SaveTokenAndUserAsync(string x_AuthCode)
        {
        }

        void ShowError(string x_ErrorMessage)
        {
        }

        /// <summary>
        /// Processes waitpanel
        /// </summary>
        /// <param name="x_Show"></param>
        /// <param name="x_WaitMessage"></param>
        /// <param name="x_AllowCancel"></param>
        void ShowWaitPanel(bool x_Show, string x_WaitMessage, bool x_AllowCancel)
        {
            // Message and cancel option are set before showing, so the panel never appears with
            // stale text.
            _FWait.WaitMessage = x_WaitMessage;
            _FWait.AllowCancel = x_AllowCancel;
            _FWait.AppendWaitPanel(_Owner, x_Show, x_AllowCancel);
        }

        /// <summary>
        /// WaitPanel Cancel Button was pressed
        /// </summary>
        void CancelObject_Canceled(object sender, EventArgs e)
        {
            IsUserCanceled = true;
        }

        void SaveTokenAndUser(string x_AuthCode)
        {
        }

        void _IExplore_OnQuit()
        {
        }

        /// <summary>
        /// Handles closing event
        /// </summary>
        void _IExplore_WindowClosing(bool IsChildWindow, ref bool Cancel)
        {
        }
        #endregion

        #region EbayHandlingMethods


        /// <summary>
        /// Aquire Token from document refresh
        /// </summary>
        public void WaitTillTokenAquired()
        {
        }
        #endregion

        #region IEHandlingMethods
        void RunIE()
        {

        }
        void CloseIE()
        {

        }
        #endregion

        #region DLL Wrapper for X86/X64 depending on Intptr Size
        private static IntPtr SetWindowLongPtr(HandleRef hWnd, int nIndex, IntPtr dwNewLong)
        {
            return IntPtr.Zero;
        }
        #endregion
        #region DLL Wrapper to set parent of IE
        /// <summary>
        /// Set Owner for IE
        /// </summary>
        /// <param name="x_IE"></param>
        /// <param name="x_Owner"></param>
        static void SetIEOwner(SHDocVw.InternetExplorer x_IE, Form x_Owner)
        {
        }
        #endregion
        #region Private helper to get process from shell window object
        /// <summary>
        /// Get Process of IE
        /// </summary>
        /// <param name="x_IE"></param>
        /// <returns></returns>
        static Process GetIEProcess(SHDocVw.InternetExplorer x_IE)
        {
            return null;
        }
        #endregion
        public void Dispose()
        {
            if (_FWait != null)
            {
                _FWait.Canceled -= CancelObject_Canceled;
                _FWait.Dispose();
                _FWait = null;
            }
        }
    }
}
