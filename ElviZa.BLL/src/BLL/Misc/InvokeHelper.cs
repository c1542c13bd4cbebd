using System;

namespace ElviZa.BLL
{
  /// <summary>
  /// Raises an event only when someone listens.
  /// </summary>
  public static class InvokeHelper
  {
    public static void InvokeOptionally<T>(EventHandler<T> x_Handler, object x_Sender, T x_Args) where T : EventArgs
    {
      if (x_Handler != null)
        x_Handler(x_Sender, x_Args);
    }
  }
}
