using System.Management.Instrumentation;
using System.Security.Policy;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Utils.DataManipulation;

namespace Utils
{
    /// <summary>  
    /// Drawing utilities class.
    /// </summary>
    public class Draw
    {
        #region win api constants
        [DllImport("User32", EntryPoint = "SendMessage")]
        private static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        #endregion

        #region constructors
        /// <summary>  
        /// constructor
        /// </summary>
        public Draw()
        {
        }
        #endregion

        #region SetRedraw
        /// <summary>  
        /// Sets the REDRAW.
        /// </summary>
        /// <param name="x_Ctrl">X_ ctrl.</param>
        /// <param name="x_bRedraw">X_ b redraw.</param>
        public static void SetRedraw(Control x_Ctrl, bool x_bRedraw)
        {
            // "Redraw" is a special win api control message that can be used to disable and enable the drawing of
            // controls and also restore controls back to the redrawable state after disabling it. To disable
            // drawing on the control pass in an "0" for the second argument. To enable it back, pass in an "1".
            SendMessage(x_Ctrl.Handle, 0x000B, x_bRedraw ? 1 : 0, 0);

            // Reading Handle above creates the window handle if it does not exist yet. Nothing is
            // painted while drawing is off, so re-enabling repaints at once. Calls should come in
            // pairs, or the control stays without painting.
            if (x_bRedraw)
                x_Ctrl.Refresh();
        }
        #endregion

        #region DrawBorder
        /// <summary>
        /// Draws the border.
        /// </summary>
        /// <param name="graphics">The graphics.</param>
        /// <param name="color">The color.</param>
        /// <param name="rect">The rect.</param>
        public static void DrawBorder(Graphics graphics, Color color, Rectangle rect)
        {
            // Width and height shrink by one so the right and bottom lines stay inside rect. A
            // 10×10 rect at 0,0 gets its lines at x and y 0 and 9.
            Rectangle r = new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
            using (Pen pen = new Pen(color))
            {
                graphics.DrawLine(pen, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y));
                graphics.DrawLine(pen, new Point(r.X, r.Y), new Point(r.X, r.Y + r.Height));
                graphics.DrawLine(pen, new Point(r.X + r.Width, r.Y), new Point(r.X + r.Width, r.Y + r.Height));
                graphics.DrawLine(pen, new Point(r.X, r.Y + r.Height), new Point(r.X + r.Width, r.Y + r.Height));
            }
        }
        #endregion
    }
}
