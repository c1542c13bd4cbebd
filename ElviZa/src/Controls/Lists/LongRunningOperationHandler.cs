using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// Runs a slow load away from the UI thread and hands its result (or its error) back to the owning control's thread.
    /// Used by EditHistoryList.InitAppUserActivityHistoryAsync.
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

        /// <summary>
        /// Runs x_Operation on x_Argument in the background; x_OnResult or x_OnError then runs on x_Owner's thread, unless the
        /// argument's cancel object was cancelled meanwhile. (StockItemHistoryList.InitAsync)
        /// </summary>
        public static void Run<T>(Control x_Owner, Func<LongRunningOperationArgument, T> x_Operation, Action<T> x_OnResult, Action<Exception> x_OnError, LongRunningOperationArgument x_Argument)
        {
            Run(x_Owner, () => x_Operation(x_Argument),
                x_Result => { if (!x_Argument.CancelObject.IsCanceled()) x_OnResult(x_Result); },
                x_Error => { if (!x_Argument.CancelObject.IsCanceled()) x_OnError(x_Error); }, false);
        }

        private static void Complete<T>(Task<T> x_Task, Action<T> x_OnResult, Action<Exception> x_OnError)
        {
            if (x_Task.IsFaulted)
                x_OnError(x_Task.Exception.GetBaseException());
            else
                x_OnResult(x_Task.Result);
        }
    }

    /// <summary>What a cancellable background load runs on: its cancel object and the id it loads.</summary>
    public class LongRunningOperationArgument
    {
        public LongRunningOperationArgument(Utils.DataTypes.CancelableObject x_CancelObject, object x_Argument)
        {
            CancelObject = x_CancelObject;
            Argument = x_Argument;
        }

        public Utils.DataTypes.CancelableObject CancelObject { get; private set; }

        public object Argument { get; private set; }
    }
}
