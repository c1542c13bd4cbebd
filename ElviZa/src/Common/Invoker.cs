using System;
using System.Windows.Forms;

namespace ElviZa.Common
{
    /// <summary>
    /// Runs a control's method on the control's own thread (the older generation's helper, as FGenerateSupplierOrders
    /// names it): from another thread through the control, else at once.
    /// </summary>
    public static class Invoker
    {
        public static void Invoke(Action x_Action)
        {
            Control control = x_Action.Target as Control;
            if (control != null && control.InvokeRequired)
                control.Invoke(x_Action);
            else
                x_Action();
        }
    }
}
