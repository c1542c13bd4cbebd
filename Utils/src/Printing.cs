using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Utils
{
    public class Printing
    {
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern IntPtr ShellExecute(
        IntPtr hwnd,
        string lpOperation,
        string lpFile,
        string lpParameters,
        string lpDirectory,
        ShowCommands nShowCmd);

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
        public enum ShowCommands : int
        {
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_NORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_MAXIMIZE = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10,
            SW_FORCEMINIMIZE = 11,
            SW_MAX = 11
        }

        /// <summary>
        /// This returns true when the ShellExecute call reports success. The
        /// Process path runs only when that call throws or returns an error code.
        /// </summary>
        public static bool PrintFile(string x_File)
        {
            try
            {
                // The "print" verb hands the file to the program registered for its type. SW_HIDE
                // asks that program not to show a window.
                IntPtr result = ShellExecute(IntPtr.Zero, "print", x_File, null, null, ShowCommands.SW_HIDE);
                if (result.ToInt64() > 32)
                    return true;
            }
            catch { }

            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = x_File;
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    p.StartInfo.Verb = "print";
                    p.Start();
                }
            }
            catch { }

            // This line is reached only after the first attempt failed, so it returns false even
            // when the second attempt started.
            return false;
        }
    }
}
