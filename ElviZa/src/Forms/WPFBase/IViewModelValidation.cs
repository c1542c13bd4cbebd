namespace ElviZa.Forms.WPFBase
{
  /// <summary>
  /// Validation errors of a view model, kept per property name.
  /// </summary>
  public interface IViewModelValidation
  {
    string GetCombinedErrorMessage(string x_ErrorPrefix, string x_ErrorPostfix);

    void SetError(string x_PropertyName, bool x_IsError, string x_Message);
  }
}
