using System.Windows.Forms;

namespace Utils
{
    public static class TasksHelper
    {
        /// <summary>
        /// Runs x_Action on the thread that owns x_Control (at once when that is this thread).
        /// </summary>
        public static void PerformOnMainThread(Control x_Control, MethodInvoker x_Action)
        {
            if (x_Control != null && x_Control.InvokeRequired)
                x_Control.Invoke(x_Action);
            else
                x_Action();
        }
    }
}
