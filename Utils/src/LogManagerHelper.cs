// Stand-in for Utils.LogManagerHelper, which the program calls (ElviZa.BLL OrderManager) and no other project declares.
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Utils
{
    public static class LogManagerHelper
    {
        /// <summary>
        /// The log name for the calling class: its full type name (as LogManager.GetLogger(typeof(X)) gives).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CreateLogName()
        {
            var method = new StackFrame(1, false).GetMethod();
            return method?.DeclaringType?.FullName ?? "Utils";
        }
    }
}
