/*
 * Wraps a hover balloon tooltip around a native window. Win32 imports move a window to the top,
 * read its client area and send it messages, and TOOLINFO gives the layout for describing a tool
 * to a tooltip control. Callers attach tip text to a parent control and set a maximum text width,
 * a title and a title icon.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Utils
{
    internal class BalloonTool : NativeWindow
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BalloonTool()
        {
        }
    }

    public class BalloonTipHover : IDisposable
    {
        #region Unmanaged methods

        /// <summary>
        /// With HWND_TOPMOST as hWndInsertAfter, SetWindowPos places the window above every
        /// non-topmost window; SetLastError lets Marshal.GetLastWin32Error report why a false
        /// result failed.
        /// </summary>
        [DllImport("User32", EntryPoint = "SetWindowPos", SetLastError = true)]
        private static extern bool SetWindowPos( IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags );
        /// <summary>
        /// A Win32 RECT holds left, top, right and bottom, so the Rectangle's Width and Height
        /// fields receive right and bottom; for a client area left and top are zero, which makes
        /// them equal the size.
        /// </summary>
        [DllImport("User32", EntryPoint = "GetClientRect", SetLastError = true)]
        private static extern int GetClientRect( IntPtr hWnd, ref Rectangle lpRect );
        /// <summary>
        /// lParam is an IntPtr, so a TOOLINFO has to be marshalled to unmanaged memory before it
        /// can be sent.
        /// </summary>
        [DllImport("User32", EntryPoint = "SendMessage", SetLastError = true)]
        private static extern int SendMessage( IntPtr hWnd, int Msg, int wParam, IntPtr lParam );

        #endregion //Unmanaged methods

        #region Private members

        private BalloonTool m_tool;
        private int m_maxWidth;
        private string m_displayText;
        private string m_title;
        private TooltipIcon m_titleIcon;
        private static readonly IntPtr HWND_TOPMOST = new IntPtr( -1 );
        /// <summary>
        /// The fields follow the Win32 TOOLINFO order, and cbSize has to hold the struct's
        /// marshalled size.
        /// </summary>
        private struct TOOLINFO
        {
            public int cbSize;
            public int uFlags;
            public IntPtr hwnd;
            public IntPtr uId;
            public Rectangle rect;
            public IntPtr hinst;
            [MarshalAs( UnmanagedType.LPTStr )]
            public string lpszText;
            public UInt32 lParam;
        }
        #endregion //Private members

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BalloonTipHover()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void Dispose( bool disposing )
        {
        }

        bool disposed;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetToolTip( Control parent, string tipText )
        {
        }

        public int MaximumTextWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(int); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(string); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public TooltipIcon TitleIcon
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(TooltipIcon); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
