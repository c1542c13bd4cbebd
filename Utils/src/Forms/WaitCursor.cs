using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Utils.Forms
{
	//---------------------------------------------------------------------
	// Public helper classes
	//---------------------------------------------------------------------
	/// <summary>
	/// Class allows to display a wait cursor using using statement.
	/// One Control may be a master of WaitCursor. It must be set as first x_Controls parameter in Show or the constructor. Call
	/// the overload with Control array and Control array must contain the desired Control as first parameter.
	/// Se Form.UseWaitCursor.
	/// </summary>
	public class WaitCursor:IDisposable
	{
		/// <summary>
		/// Per-control nesting count, shared across all instances. Only the 0 to 1 transition sets
		/// the wait cursor, and only the 1 to 0 transition restores Default, so nested scopes on
		/// the same control keep the cursor until the outermost one ends.
		/// </summary>
		private static Dictionary<Control, int> _HtControlByWaitCursorCount = new Dictionary<Control, int>();
		private Control[] _Controls;

		public static WaitCursor Show(params Control[] x_Controls)
		{
			return new WaitCursor(x_Controls);
		}

		public WaitCursor(params Control[] x_Controls)
		{
			_Controls = x_Controls;
			
			foreach (Control ctrl in _Controls) { 
				if (ctrl == null)
					continue;
				int iCount;
				if (!_HtControlByWaitCursorCount.TryGetValue(ctrl, out iCount))
				{
					iCount = 0;
				}
				if (iCount == 0 && ctrl != null)
				{
					SetControlCursor(ctrl, Cursors.WaitCursor);
				}
				
				_HtControlByWaitCursorCount[ctrl] = ++iCount;
			}

			// A null first control skips pumping messages; otherwise DoEvents lets the cursor
			// change appear before the blocking work starts.
			if (!(_Controls.Length > 0 && _Controls[0] == null))
				Application.DoEvents();
		}

		public void Dispose()
		{
			foreach (Control ctrl in _Controls)
			{
				if (ctrl == null)
					continue;
				// Skips controls with no remaining count, so disposing twice has no further effect.
				int iCount;
				if (!_HtControlByWaitCursorCount.TryGetValue(ctrl, out iCount))
					continue;
				if (iCount == 1 && ctrl != null)
				{
					SetControlCursor(ctrl, Cursors.Default);
				}

				if (--iCount == 0)
					_HtControlByWaitCursorCount.Remove(ctrl);
				else
					_HtControlByWaitCursorCount[ctrl] = iCount;

			}

			if (!(_Controls.Length > 0 && _Controls[0] == null))
				Application.DoEvents();
		}

		public void SetControlCursor(Control x_Control, Cursor x_Cursor)
		{
			x_Control.Cursor = x_Cursor;
		}
	}
}
