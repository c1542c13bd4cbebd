namespace ElviZa.Forms
{
  /// <summary>
  /// A form that can be shown merged into a container of the main window (FBaseMdi, FBaseMdiList).
  /// </summary>
  public interface IMergeableForm
  {
  }
}
