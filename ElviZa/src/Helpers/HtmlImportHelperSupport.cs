using System;
using System.IO;
using log4net;

namespace ElviZa.Helpers
{
  // What HtmlImportHelper calls of the older generation: its log (AObject.Logger) and its URI check.

  public partial class HtmlImportHelper
  {
    /// <summary>
    /// With ResourcesMustExist set, a local resource the document links to must be there.
    /// </summary>
    private void DoSomeFurtherUriChecks(ref Uri x_Uri)
    {
      if (_bResourcesMustExist && x_Uri.IsFile && !File.Exists(x_Uri.LocalPath))
        throw new FileNotFoundException(null, x_Uri.LocalPath);
    }
  }

  internal static class AObject
  {
    internal static AObjectLogger Logger { get; } = new AObjectLogger();
  }

  internal class AObjectLogger
  {
    private static readonly ILog _Log = LogManager.GetLogger(typeof(AObject));

    /// <summary>
    /// Verbose messages go to the application log as debug entries.
    /// </summary>
    internal void LogVerbose(string x_Message)
    {
      _Log.Debug(x_Message);
    }
  }
}
