using System;

namespace ElviZa.Forms.WPFBase
{
  /// <summary>
  /// A validation failure inside a command: RelayCommand hands it to ExecuteError (its message for the
  /// user), not to Executed.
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
