using System;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Collections;
using System.Windows.Forms;

namespace Utils.Sys {
    /// <summary>
    /// Tracer class for debugging and/or tracing.
    ///
    /// All tracing output will be written using the <see cref="System.Diagnostics.Trace"/>
    /// class which can be catched with a <see cref="System.Diagnostics.TextWriterTraceListener"/>
    /// or by using the free "DbgView.exe" (Sysinternals) in a Windows session.
    /// </summary>
    public sealed partial class Tracer {

        #region Default-constructor

        /// <summary>
        /// Private default-constructor to prevent creation of class.
        /// </summary>
        Tracer() {}
        #endregion

        #region Static constructor
        /// <summary>
        /// Static constructor for static init of the class (do not call directly!).
        /// </summary>
        static Tracer() {
            System.Diagnostics.Trace.WriteLine("Tracer initialized at "+DateTime.Now.ToString());
            QueryPerformanceFrequency(ref _perfFrequency);
        }
        #endregion

        /// <summary>
        /// Flag to indicate whether tracing information should be saved with an
        /// timing information.
        /// </summary>
        public static bool TrackTime = false;

        /// <summary>
        /// Size of an indentation such as an tab.
        /// </summary>
        public static int IndentSize = 2;

        /// <summary>
        /// Flag to indicate whether all output should be flushed in the
        /// output stream as direct as possible. This may cause performance
        /// issues.
        /// </summary>
        public static bool FlushOnWrite = false;

        /// <summary>
        /// Global flag to indicate whether tracing is enabled or not.
        /// </summary>
        public static bool Enabled = false;

        /// <summary>
        /// Flag for showing the date and time in tracing information or
        /// not.
        ///
        /// Default is false.
        /// </summary>
        public static bool ShowDateTime = false;

        /// <summary>
        /// Flag for showing a counter value in the tracing information
        /// or not.
        ///
        /// This is useful for calculating the amount of time between an
        /// entry and an exit of code (method).
        ///
        /// Default is true.
        /// </summary>
        public static bool ShowCounter = true;

        /// <summary>
        /// Flag for showing the thread id in the tracking information
        /// or not.
        ///
        /// Default is false.
        /// </summary>
        public static bool ShowThreadID = false;

        /// <summary>
        /// List of types that should no be traced (ignored).
        /// </summary>
        public static readonly ArrayList TypesToIgnore = new ArrayList();

        /// <summary>
        /// Flag to indicate whether -for performance reasons- the class may use
        /// the TypesToIgnore array to ignore a method call or not.
        ///
        /// Default is false.
        /// </summary>
        public static bool AllowIgnoringOfTypes = false;

        /// <summary>
        /// The stack (profiler) to use when writing entry and exits.
        /// </summary>
        private static Stack _stack = new Stack();

        /// <summary>
        /// The performance tracking (profiler) stack to use when writing entry and exits.
        /// </summary>
        private static Stack _perfStack = new Stack();

        /// <summary>
        /// The current indentation string.
        /// </summary>
        private static string _indent = "";

        /// <summary>
        /// Internal performance string.
        /// </summary>
        private static string _perfTime = "";

        /// <summary>
        /// Frequency of the current operating system.
        /// </summary>
        private static long _perfFrequency = 0;

        /// <summary>
        /// A class specific (not global) counter value.
        /// </summary>
        private static long _counter = 1;

        /// <summary>
        /// KERNEL API function to query the current performance counter.
        /// </summary>
        /// <param name="lpPerformanceCount">The performance value of the counter</param>
        /// <returns>True if successful, false otherwise</returns>
        [DllImport("KERNEL32")]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool QueryPerformanceCounter(ref long lpPerformanceCount);

        /// <summary>
        /// KERNEL API function to query the current performance frequency used by
        /// the operating system.
        /// </summary>
        /// <param name="lpFrequency">The frequency of the counter</param>
        /// <returns>True if successful, false otherwise</returns>
        [DllImport("KERNEL32")]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool QueryPerformanceFrequency(ref long lpFrequency);

        public static void WriteStart(string text)
        {
        }

        /// <summary>
        /// Writes a (not) hi-lighted start text information into the trace
        /// output stream. This includes the current class
        /// name and the class's name.
        /// </summary>
        /// <param name="text">The text to write as an entry.</param>
        /// <param name="highlight">Flag to indicate highlighting or not.</param>
        public static void WriteStart(string text, bool highlight)
        {
            if (!Enabled || !CanTrace())
                return;

            if (highlight) {
                WriteStart(text);
            } else {
                if (TrackTime) {
                    QueryPerformanceCounter(ref _counter);
                    _perfStack.Push(_counter);
                }
                System.Diagnostics.Trace.Write(GetPrefix() + "Entering ");
                WriteStartMethodPrivate(false);
                Indent();

                System.Diagnostics.Trace.Write(GetPrefix() + text);
                System.Diagnostics.Trace.WriteLine("");
            }
        }

        /// <summary>
        /// Writes a hi-lighted start information into the trace
        /// output stream. This includes the current class
        /// name and the method's name.
        /// </summary>
        public static void WriteStartMethod()
        {
            if (!Enabled || !CanTrace())
                return;

            if (TrackTime) {
                QueryPerformanceCounter(ref _counter);
                _perfStack.Push(_counter);
            }
            System.Diagnostics.Trace.WriteLine("\n\n>-----------------------------------------------------------------------------");
            System.Diagnostics.Trace.Write(GetPrefix() + "Entering ");
            WriteStartMethodPrivate(true);
            Indent();
        }

        /// <summary>
        /// Writes a [not] hi-lighted start information into the trace
        /// output stream. This includes the current class
        /// name and the method's name.
        /// </summary>
        /// <param name="highlight">Flag to indicate highlighting or not.</param>
        public static void WriteStartMethod(bool highlight)
        {
            if (!Enabled || !CanTrace())
                return;

            if (highlight) {
                WriteStartMethod();
            } else {
                if (TrackTime) {
                    QueryPerformanceCounter(ref _counter);
                    _perfStack.Push(_counter);
                }
                System.Diagnostics.Trace.Write(GetPrefix() + "Entering ");
                WriteStartMethodPrivate(false);
                Indent();
            }
        }

        /// <summary>
        /// Internal function writing a hi-lighted entry into the output
        /// stream.
        /// </summary>
        /// <param name="highlight">Flag to indicate highlighting or not.</param>
        private static void WriteStartMethodPrivate(bool highlight)
        {
            StackTrace st = new StackTrace(1);
            MethodBase mb = null;
            for (int i = 0; i < st.FrameCount && mb == null; i++) {
                MethodBase m = st.GetFrame(i).GetMethod();
                if (m != null && m.DeclaringType != typeof(Tracer))
                    mb = m;
            }

            if (mb == null || TypesToIgnore.Contains(mb.DeclaringType)) {
                System.Diagnostics.Trace.WriteLine("");
                return;
            }

            if (highlight)
                System.Diagnostics.Trace.Write(mb.DeclaringType + "." + mb.Name);
            else
                System.Diagnostics.Trace.Write(mb.DeclaringType.Name + "." + mb.Name);
            Type securityAttributeType = typeof(CodeAccessSecurityAttribute);
            foreach(object o in mb.GetCustomAttributes(false)) {
                System.Diagnostics.Trace.Write(" {");
                if (o.GetType().IsSubclassOf(securityAttributeType)) {
                    System.Diagnostics.Trace.Write(((SecurityAttribute)o).Action.ToString());
                } else {
                    System.Diagnostics.Trace.Write(o.GetType().Name);
                }
                System.Diagnostics.Trace.Write("} ");
            }
            System.Diagnostics.Trace.WriteLine("");
        }

        /// <summary>
        /// Writes a hi-lighted end text information into the trace
        /// output stream. This includes the current class
        /// name and the class's name.
        ///
        /// Unindents the trace output stream.
        /// </summary>
        public static void WriteEnd()
        {
            if (!Enabled || !CanTrace())
                return;

            if (TrackTime) {
                EndPerfTimeMonitoring();
            }

            Unindent();
            string managedBase = GetPrefix() + "Leaving ";
            System.Diagnostics.Trace.WriteLine(managedBase + ((StackFrame)_stack.Pop()));
            System.Diagnostics.Trace.WriteLine(">-----------------------------------------------------------------------------\n\n");
        }

        /// <summary>
        /// [Not] Writes a text information into the trace
        /// output stream.
        /// </summary>
        /// <param name="text">The text to write.</param>
        public static void Write(string text)
        {
            if (!CanTrace())
                return;

            System.Diagnostics.Trace.WriteLine(GetPrefix() + text);
            if (FlushOnWrite)
                System.Diagnostics.Trace.Flush();
        }

        /// <summary>
        /// Writes a hi-lighted informational text into the trace
        /// output stream.
        /// </summary>
        /// <param name="text">The text to write.</param>
        public static void Write(string text, bool highlight)
        {
            if (highlight) {
                Write(text);
                return;
            }

            System.Diagnostics.Trace.WriteLine(GetPrefix() + text);
        }

        /// <summary>
        /// Writes a formatted message to the trace output stream.
        /// </summary>
        /// <param name="text">The formatted text to use.</param>
        /// <param name="args">The replacement arguments.</param>
        public static void WriteFormat(string text, params object[] args)
        {
            if (!CanTrace())
                return;

            System.Diagnostics.Trace.WriteLine(GetPrefix() + string.Format(text, args));
            if (FlushOnWrite)
                System.Diagnostics.Trace.Flush();
        }

        /// <summary>
        /// Writes a formatted message to the trace output stream.
        /// </summary>
        /// <param name="text">The formatted text to use.</param>
        /// <param name="highlight">Flag to indicate highlighting or not.</param>
        /// <param name="args">The replacement arguments.</param>
        public static void WriteFormat(string text, bool highlight, params object[] args)
        {
            if (highlight) {
                WriteFormat(text, args);
                return;
            }
            System.Diagnostics.Trace.WriteLine(GetPrefix() + string.Format(text, args));
        }

        public static void DoNotTraceThisClass() {
            if (!AllowIgnoringOfTypes)
                return;

            StackFrame sf = new StackFrame(1);
            MethodBase mb = sf.GetMethod();
            if (!TypesToIgnore.Contains(mb.DeclaringType))
                TypesToIgnore.Add(mb.DeclaringType);
        }

        /// <summary>
        /// Check, if we can trace the assambly that executes the current method.
        /// </summary>
        /// <returns>True, if we can trace, false otherwise.</returns>
        private static bool CanTrace() {
            return true;
        }
    }
}
