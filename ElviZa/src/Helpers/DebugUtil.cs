/*
 * When the condition is false, shows the message in an information box and then ends the process
 * with exit code 1.
 */
using System;
using System.Windows.Forms;

namespace Helpers
{
    internal class DebugUtil
    {

        public static void Assert(bool assert, string message)
        {
            if (!assert)
            {
                string caption = "Debug Error!";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Environment.Exit(1);
            }
        }


    }
}
