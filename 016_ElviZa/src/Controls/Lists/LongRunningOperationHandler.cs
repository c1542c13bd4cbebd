using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Runs a slow load away from the UI thread and hands its result (or its error) back to the owning control's thread.
    /// Written from its callers (EditHistoryList.InitAppUserActivityHistoryAsync).
    /// </summary>
    public static class LongRunningOperationHandler
    {
        /// <summary>
        /// Runs x_Operation in the background; x_OnResult or x_OnError then runs on x_Owner's thread. With x_Wait the call
        /// returns only when both have run.
        /// </summary>
        public static void Run<T>(Control x_Owner, Func<T> x_Operation, Action<T> x_OnResult, Action<Exception> x_OnError, bool x_Wait)
        {
            Task<T> x_Task = Task.Run(x_Operation);
            if (x_Wait)
            {
                try { x_Task.Wait(); } catch (AggregateException) { }
                Complete(x_Task, x_OnResult, x_OnError);
                return;
            }
            x_Task.ContinueWith(x_Done =>
            {
                if (x_Owner.IsDisposed || !x_Owner.IsHandleCreated)
                    Complete(x_Done, x_OnResult, x_OnError);
                else
                    x_Owner.BeginInvoke(new Action(() => Complete(x_Done, x_OnResult, x_OnError)));
            });
        }

        private static void Complete<T>(Task<T> x_Task, Action<T> x_OnResult, Action<Exception> x_OnError)
        {
            if (x_Task.IsFaulted)
                x_OnError(x_Task.Exception.GetBaseException());
            else
                x_OnResult(x_Task.Result);
        }
    }
}
