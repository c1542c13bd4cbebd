/*
 * Reads and sets the state of a key through user32 calls, for example to switch a toggle key to a
 * wanted state.
 */
using System.Runtime.InteropServices;

namespace Utils.Sys
{
	internal class Keyboard
	{
		[DllImport( "user32.dll")]
		static extern short GetKeyState(int nVirtKey);

		[DllImport("user32.dll")]
		static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

		public static bool GetState(VirtualKeys Key)
		{
			int i = (int)GetKeyState(((int)Key));
			if(i==0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Sends a press and then a release, and only when the current state differs from the
		/// wanted one.
		/// </summary>
		public static void SetState(VirtualKeys Key, bool State)
		{
			if(GetState(Key)!=State)
			{
				keybd_event((byte)Key, 0x45, 0x1, 0);
				keybd_event((byte)Key, 0x45, 0x3, 0);
			}
		}
	}
}
