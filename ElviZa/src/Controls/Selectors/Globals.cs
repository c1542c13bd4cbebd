namespace ElviZa.Controls.Selectors
{
  /// <summary>
  /// The older generation's global object, as the selectors name it (CarPartsSelector, PrintTemplateSelector,
  /// ExportFormatSelector and QuickFilterColumnSelector).
  /// </summary>
  public static class Globals
  {
    /// <summary>
    /// The configuration of a full licence; no licence check of the program grants one, so it is null and the
    /// functions behind it stay locked.
    /// </summary>
    public static FullLicenceConfig Config
    {
      get { return null; }
    }

    /// <summary>
    /// The selectors' own settings (PrintTemplateSelector: the folder local templates were last added from), kept in
    /// the program's settings folder beside the global settings file.
    /// </summary>
    public static SelectorSettings Settings
    {
      get { return _Settings ?? (_Settings = SelectorSettings.Load()); }
    }
    private static SelectorSettings _Settings;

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

  /// <summary>The configuration of a full licence, as far as the selectors read it.</summary>
  public class FullLicenceConfig
  {
    public LicensingConfig Licensing { get; set; }

    public class LicensingConfig
    {
      public LicenseConfig License { get; set; }
    }

    public class LicenseConfig
    {
      /// <summary>The folder of the further print templates the licence gives.</summary>
      public string ExtendedPrintTemplatesFolder { get; set; }
    }
  }

  public class SelectorSettings
  {
    public PrintTemplateSettings PrintTemplates { get; set; } = new PrintTemplateSettings();

    public class PrintTemplateSettings
    {
      public string LocalPrintTemplatesFolder { get; set; }
    }

    private static string FilePath
    {
      get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new ElviZa.Config.Files().GlobalSettings), "SelectorSettings.conf"); }
    }

    public static SelectorSettings Load()
    {
      return System.IO.File.Exists(FilePath) ? global::Utils.DataManipulation.Serializer.Deserialize<SelectorSettings>(System.IO.File.ReadAllText(FilePath)) ?? new SelectorSettings() : new SelectorSettings();
    }

    public void Save()
    {
      System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FilePath));
      System.IO.File.WriteAllText(FilePath, global::Utils.DataManipulation.Serializer.Serialize(this));
    }
  }
}
