namespace ElviZa.BLL.Misc
{
  /// <summary>
  /// A licensed module of the program, as Login.CheckModule asks its handlers about it.
  /// </summary>
  public enum LicensingModul
  {
  }
}
