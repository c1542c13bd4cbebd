using System;
using System.Diagnostics;
using System.Threading;

namespace Utils.Sys {
    /// <summary>
    /// Line prefix, indentation and time measuring of the trace output.
    /// </summary>
    public sealed partial class Tracer {

        /// <summary>
        /// Colour of a line in a trace viewer that shows colours.
        /// </summary>
        public enum Color { Black, Red, Green, Blue }

        /// <summary>
        /// Writes text as a line of its own; the colour is given as "[Red]" in front of it.
        /// </summary>
        public static void WriteNewLine(string text, Color color) {
            if (!CanTrace())
                return;

            System.Diagnostics.Trace.WriteLine(GetPrefix() + (color == Color.Black ? "" : "[" + color + "] ") + text);
            if (FlushOnWrite)
                System.Diagnostics.Trace.Flush();
        }

        private static long _lineCounter = 0;

        private static string GetPrefix() {
            string prefix = "";
            if (ShowCounter)
                prefix += Interlocked.Increment(ref _lineCounter).ToString("00000") + " ";
            if (ShowDateTime)
                prefix += DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " ";
            if (ShowThreadID)
                prefix += "[" + Thread.CurrentThread.ManagedThreadId + "] ";
            return prefix + _indent;
        }

        /// <summary>
        /// Remembers the traced method (for WriteEnd) and indents the following lines.
        /// </summary>
        private static void Indent() {
            _stack.Push(new StackFrame(2));
            _indent += new string(' ', IndentSize);
        }

        private static void Unindent() {
            if (_indent.Length >= IndentSize)
                _indent = _indent.Substring(IndentSize);
        }

        /// <summary>
        /// Writes the time since the matching WriteStart.
        /// </summary>
        private static void EndPerfTimeMonitoring() {
            if (_perfStack.Count == 0 || _perfFrequency == 0)
                return;

            long start = (long)_perfStack.Pop();
            long end = 0;
            QueryPerformanceCounter(ref end);
            _perfTime = ((end - start) * 1000.0 / _perfFrequency).ToString("0.000") + " ms";
            System.Diagnostics.Trace.WriteLine(GetPrefix() + "Time: " + _perfTime);
        }
    }
}
