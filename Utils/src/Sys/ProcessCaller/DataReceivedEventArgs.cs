/*
 * Carries one piece of received text to event handlers in its public Text field.
 */
using System;

namespace Utils.Sys.ProcessCaller
{
  public class DataReceivedEventArgs : EventArgs
  {
    public string Text;
    public DataReceivedEventArgs(string text)
    {
      Text = text;
    }
  }
}
