using System;
using System.Threading;

namespace ElviZa.Common
{
    /// <summary>
    /// Who runs a background sequence (the older generation's names; FExportDialog and FGenerateSupplierOrders pass one).
    /// </summary>
    public enum RunMode
    {
        ByManager,
        ByCore
    }

    /// <summary>
    /// Runs a sequence off the UI thread (the older generation's helper, as its callers name it).
    /// </summary>
    public static class Run
    {
        /// <summary>
        /// Queues x_Sequence with x_State on the thread pool; the flag, mode and name are the callers' hints.
        /// </summary>
        public static void RunAsynchronousSequenceHelper(Action<object> x_Sequence, object x_State, bool x_Flag, RunMode x_Mode, string x_Name = null)
        {
            ThreadPool.QueueUserWorkItem(state => x_Sequence(state), x_State);
        }

        /// <summary>
        /// The same for a sequence that takes its state's own type (FGenerateSupplierOrders hands its options).
        /// </summary>
        public static void RunAsynchronousSequenceHelper<T>(Action<T> x_Sequence, T x_State, bool x_Flag, RunMode x_Mode, string x_Name = null)
        {
            ThreadPool.QueueUserWorkItem(state => x_Sequence((T)state), x_State);
        }
    }
}
