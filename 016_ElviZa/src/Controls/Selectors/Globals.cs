namespace ElviZa.Controls.Selectors
{
  /// <summary>
  /// The older generation's global object, as the selectors name it (CarPartsSelector; PrintTemplateSelector,
  /// ExportFormatSelector and QuickFilterColumnSelector, off the build, read more of it).
  /// </summary>
  public static class Globals
  {
    /// <summary>
    /// The configuration of a full licence; no licence check of this tree grants one, so it is null and the
    /// functions behind it stay locked.
    /// </summary>
    public static object Config
    {
      get { return null; }
    }

    /// <summary>
    /// The list (table) the user works in, as the export selector hands it to its manager; none is tracked here.
    /// </summary>
    public static object CurrentTable
    {
      get { return null; }
    }

    /// <summary>
    /// The namespace of the stored lists (the export selector's manager); one store here.
    /// </summary>
    public static string CurrentNamespaceName
    {
      get { return null; }
    }
  }
}
