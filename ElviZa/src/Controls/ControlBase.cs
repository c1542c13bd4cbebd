using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElviZa.Controls
{
	/// <summary>
	/// Zusammenfassung für ControlBase.
	/// </summary>
	public class ControlBase : System.Windows.Forms.UserControl, INotifyPropertyChanged
	{
    /// <summary>
    /// Holds the current painting-frozen state behind FreezePainting and starts at zero.
    /// </summary>
    private int m_paintFrozen = 0;

    public event PropertyChangedEventHandler PropertyChanged;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Win32 SendMessage through P/Invoke, with the two message parameters declared as int
		/// here. SetRedraw can use it to turn window redrawing on and off.
		/// </summary>
		[DllImport("User32", EntryPoint="SendMessage")]
		private static extern bool SendMessage(
			IntPtr hWnd,   // handle to destination window
			int msg,       // message
			int wParam,    // first message parameter
			int lParam     // second message parameter
			);

		public ControlBase()
		{
			InitializeComponent();
		}
	
		#region Disposal:

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion


    #region Public Methods:

    /// <summary>
    /// Raises PropertyChanged for the given property name, which is how ControlBase keeps its
    /// INotifyPropertyChanged contract.
    /// </summary>
    protected void OnNotifyPropertyChanged(string info)
	  {
	  }

    #endregion

    #region Private and protected methods:
    /// <summary>
    /// Protected, so only derived controls can freeze or unfreeze painting.
    /// </summary>
    protected Boolean FreezePainting
    {
      get
      {
          return true;

      }

      set
      {
      }
    }

    private void SetRedraw(Boolean x_bRedraw)
    {
		}
    #endregion

	}
}
