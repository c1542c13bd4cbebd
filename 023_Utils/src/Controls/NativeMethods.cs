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
	}
}
