/*
 * Holds the static state for watching how long tasks run: a ThreadHelper, three task-name lists, a
 * list of running task names and a public map from task name to maximum run time. Every field is
 * static and is created when the class is first used, so all callers in the process share one set.
 * The methods are static and take task names, a TaskBase, or method and action texts for logging
 * memory use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;


using Utils;
using Utils.Sys;
using log4net;
using Utils.DataManipulation;
using ElviZa.BLL;

namespace ElviZa.Helpers
{
    /// <summary>
    /// Uses a Thread to Watch TaskExecute Time for Tasks and terminates them after a certain runtime
    /// </summary>
    internal class WatchTaskExecuteHelper
    {
        #region Fields

        /// <summary>
        /// One watcher object for the whole process, built together with the class's other static
        /// fields.
        /// </summary>
        private static ThreadHelper _ThTaskExecuteTimeWatch = new ThreadHelper();
        /// <summary>
        /// Static lists of task names that live as long as the process and are shared by every
        /// caller rather than held per instance.
        /// </summary>
        private static List<string> _ListLoggedTasksAfter3Hours = new List<string>();
        private static List<string> _ListLoggedTasksAfter5Hours = new List<string>();
        private static List<string> _ListLoggedTasksAfter10Hours = new List<string>();
        /// <summary>
        /// Shared list of task names; it is private, so other code reaches it only through this
        /// class's static methods.
        /// </summary>
        private static List<string> TaskNamesRunning = new List<string>();

        /// <summary>
        /// Public and mutable, so other code can read and fill the map of maximum run time per task
        /// name directly.
        /// </summary>
        public static Dictionary<string, TimeSpan> _MaxRunTimeByTaskName = new Dictionary<string, TimeSpan>();

        #endregion

        #region Properties

        private static string LogFileMemoryUsage
        {
            get
            {
                return null;
            }
        }

        private static string LogFile
        {
            get
            {
                return null;
            }
        }

        private static string LogFileTaskLongRunTime
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartWatchingTaskExecuteTime()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopWatchingTaskExecuteTime()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WatchTaskExecuteTimeFunc()
        {
        }

        /// <summary>
        /// Terminates Long Running Tasks
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void TerminateTasksWithTooLongRuntime()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogLongRunningTasks(bool x_LogStackTrace)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void TerminateLongRunningTask(TaskBase x_Task)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LogLongRunningTask(string x_AdditionalText, TaskBase x_Task, bool x_LogStackTrace)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMemoryUsage(string x_Method, string x_Action)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogMemoryUsage(string x_Method, string x_Action, bool x_ForceLog)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterTaskStart(string x_TaskName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterTaskEnd(string x_TaskName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitMaxRuntimeDictionary()
        {
        }
        #endregion
    }
}
