using System;

namespace ElviZa.Forms.WPFBase
{
  /// <summary>
  /// RelayCommand catches and ignores this exception, so a validation failure inside a command
  /// neither raises ExecuteError nor Executed.
  /// </summary>
  public class ValidationException : Exception 
  {
    #region Construction

    public ValidationException(string x_Message)
      : base(x_Message)
    {
    }

    #endregion
  }
}
