using System.Diagnostics;

namespace Utils.Sys
{
    public static class ProgramInfo
    {
        /// <summary>
        /// Stops in the debugger when one is attached; does nothing otherwise.
        /// </summary>
        public static void TriggerDebugger()
        {
            if (Debugger.IsAttached)
                Debugger.Break();
        }
    }
}
