namespace Utils.Controls
{
	/// <summary>
	/// PInvoke wrapper for native methods
	/// </summary>
	public class NativeMethods
	{
		/// <summary>
		/// Standard Win32 message and style values used by NonClientBorderedControl.
		/// </summary>
		public const  int WM_NCPAINT = 0x0085;
		public const  int WM_NCACTIVATE = 0x0086;
		public const  int WS_BORDER = 0x00800000;

		/// <summary>
		/// Window position and size as sent with WM_WINDOWPOSCHANGING.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		public struct WINDOWPOS
		{
			public System.IntPtr hwnd;
			public System.IntPtr hwndInsertAfter;
			public int x;
			public int y;
			public int cx;
			public int cy;
			public int flags;
		}
	}
}
