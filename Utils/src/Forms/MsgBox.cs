using System.Windows.Forms;

namespace Utils.Forms
{
	/// <summary>
	/// Static wrapper that centres every message box on the shared Parent; a null Parent leaves the
	/// box without an owner.
	/// </summary>
	public class MsgBox
	{
		//---------------------------------------------------------------------
		// Public properties
		//---------------------------------------------------------------------
		private static string _sDefaultCaption;
		private static System.Windows.Forms.Form _Parent;

		public static Form Parent
		{
			get
			{
				return _Parent;
			}
			set
			{
				_Parent = value;
			}
		}
				

		//---------------------------------------------------------------------
		// Methods
		
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			// DefaultCaption is not applied here, so callers must always pass the caption.
			return MessageBox.Show(_Parent, text, caption, buttons, icon);
		}

		/// <summary>
		/// A count for a message text: empty when it is zero, so the message names only what is there.
		/// </summary>
		public static string AssignEmptyStringIfZero(int x_Value)
		{
			return x_Value == 0 ? string.Empty : x_Value.ToString();
		}

		public static string DefaultCaption
		{
			get
			{
				return _sDefaultCaption;
			}
			set
			{
				_sDefaultCaption = value;
			}
		}
	}
}
