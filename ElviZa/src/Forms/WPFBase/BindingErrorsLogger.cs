using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

using System.Windows;
using System.Windows.Markup;
using Utils;

namespace ElviZa.Forms.WPFBase
{
  /// <summary>
  /// Custom Trace listener to find anything output to WPF's PresentationTraceSources.DataBindingSource
  /// </summary>
  public class BindingErrorsLogger : TraceListener
  {
    /// <summary>
    /// A single listener is shared by the whole process. Attach and Detach run only in release
    /// builds.
    /// </summary>
    private static BindingErrorsLogger _Instance;
    private StringBuilder _AssertBuffer;

    #region Methods

    public static void Attach()
    {
      AppSettings.ExecuteOnlyInRelease((Action) (() =>
        {
          if (_Instance == null)
          {
            _Instance = new BindingErrorsLogger();
            // Refresh makes WPF re-read its trace settings before the listener is attached, so
            // binding traces are delivered to it.
            PresentationTraceSources.Refresh();
            PresentationTraceSources.DataBindingSource.Listeners.Add(_Instance);
          }
        }));
    }

    public static void Detach()
    {
      AppSettings.ExecuteOnlyInRelease((Action)(() =>
        {
          if (_Instance != null)
          {
            PresentationTraceSources.DataBindingSource.Listeners.Remove(_Instance);
            _Instance = null;
          }
        }));
    }

    #endregion

    #region TraceListener Overrides

    public override void Write(string message)
    {
      AppSettings.ExecuteOnlyInRelease((Action)(() =>
        {
          // for some reason this fires first as a single Write for each failed binding
          // it includes a stack trace that will have to be parsed out later
          // binding related exceptions also come through here (with no stack trace)
          _AssertBuffer = new StringBuilder();
          _AssertBuffer.Append("==================================================");

          if (message.StartsWith("at"))
          {
            // this is a stack trace (with messed up formatting)
            string[] stack = message.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string entry in stack)
              _AssertBuffer.AppendLine(entry.Trim());
          }
          else
          {
            // a simple message
            _AssertBuffer.AppendLine(message);
          }
        }));
    }

    public override void WriteLine(string message)
    {
      AppSettings.ExecuteOnlyInRelease((Action)(() =>
        {
          // this fires the second time when all the errors have been written
          
          if (_AssertBuffer != null)
          {
            // Throws on the trace callback, so a binding failure becomes a BindingErrorException
            // instead of silent trace output. The buffer is never cleared, so every later
            // WriteLine throws again.
            _AssertBuffer.AppendLine(message);
            throw new BindingErrorException(_AssertBuffer.ToString());
          }
        }));
    }

    #endregion
  }
  
  public class BindingErrorException : Exception
  {
    #region Construction

    public BindingErrorException(string x_Message) : base(x_Message)
    {
    }

    #endregion
  }
}
