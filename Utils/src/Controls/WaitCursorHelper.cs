/*
 * Shows the wait cursor for a using block. Given a control, it sets that control's Cursor; given
 * null, it sets Cursor.Current. Dispose puts back the cursor saved at construction.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Utils.Controls
{
    public class WaitCursorHelper : IDisposable
    {
        private Control _ParentControl;
        private Cursor _OrgCursor;

        public WaitCursorHelper(Control x_ParentControl)
        {
            this._ParentControl = x_ParentControl;
            if (this._ParentControl != null)
            {
                this._OrgCursor = this._ParentControl.Cursor;
                this._ParentControl.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this._OrgCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        public void Dispose()
        {
            if (this._ParentControl != null)
            {
                // A control disposed meanwhile is left as is rather than having its cursor reset.
                if (!this._ParentControl.IsDisposed)
                    this._ParentControl.Cursor = this._OrgCursor;
            }
            else
            {
                Cursor.Current = this._OrgCursor;
            }
        }
    }
}
