using System;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The value and control helpers FGPRSData calls.
    /// </summary>
    public static class ObjectHelper
    {
        /// <summary>
        /// Takes the target's value and the new value; the target comes by value (a property read), so no
        /// property is set through this call.
        /// </summary>
        public static void SetValue<T>(T x_Target, T x_Value)
        {
        }

        /// <summary>
        /// Runs x_Action on the control's thread: through Invoke from another thread, directly on its own.
        /// </summary>
        public static void InvokeIfNeeded(this Control x_Control, Action x_Action)
        {
            if (x_Control.InvokeRequired)
            {
                x_Control.Invoke(x_Action);
            }
            else
            {
                x_Action();
            }
        }
    }
}
