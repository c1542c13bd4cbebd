using System;
using System.IO;
using System.Reflection;

namespace ElviZa.Config
{
  /// <summary>
  /// The folders the file accessors above build on, and the path tokens a settings file may use.
  /// </summary>
  public partial class Files
  {
    public const string TokenApplicationRootPath = "{ApplicationRootPath}";
    public const string TokenAppDataPath = "{AppDataPath}";

    /// <summary>
    /// Name of the program's own folder under the per-user and shared data folders.
    /// </summary>
    public string ApplicationName
    {
      get { return App.TitleShort; }
    }

    /// <summary>
    /// The folder the program runs from.
    /// </summary>
    public static string ApplicationRootPath
    {
      get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
    }

    /// <summary>
    /// The program's per-user data folder; created when missing (its settings files are written straight into it).
    /// </summary>
    public string DirAppData
    {
      get { return Directory.CreateDirectory(GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders.LocalApplicationData, this.ApplicationName)).FullName; }
    }

    public string DirLog
    {
      get { return Path.Combine(this.DirAppData, "Logs"); }
    }

    public string DirTemp
    {
      get { return Path.Combine(Path.GetTempPath(), this.ApplicationName); }
    }

    /// <summary>
    /// Replaces {ApplicationRootPath} and {AppDataPath} in x_Path by the program folder and the
    /// per-user data folder; a path without tokens is returned as it is.
    /// </summary>
    public string ResolvePathTokens(string x_Path)
    {
      if (string.IsNullOrEmpty(x_Path))
        return x_Path;
      string path = x_Path.Replace(TokenApplicationRootPath, ApplicationRootPath).Replace(TokenAppDataPath, this.DirAppData);
      return path == x_Path ? x_Path : NormalizeSeparators(path);
    }

    /// <summary>
    /// The known folder joined with the given sub path parts; backslashes in the parts separate
    /// folders on every platform.
    /// </summary>
    public string GetKnownFolderSubValue(ValraVex.FileSystem.KnownFolders x_Folder, params string[] x_SubPath)
    {
      string path = Environment.GetFolderPath((Environment.SpecialFolder)x_Folder);
      foreach (string part in x_SubPath)
        path = Path.Combine(path, NormalizeSeparators(part));
      return path;
    }

    /// <summary>
    /// A file shipped with the program, in the Resources folder beside the given assembly.
    /// </summary>
    public string GetResourceFile(Assembly x_Assembly, string x_FileName)
    {
      return Path.Combine(Path.GetDirectoryName(x_Assembly.Location), "Resources", NormalizeSeparators(x_FileName));
    }

    /// <summary>
    /// The shipped import or export definition with the given key.
    /// </summary>
    public string GetFileName(Assembly x_Assembly, string x_Key)
    {
      return GetResourceFile(x_Assembly, x_Key + ".xml");
    }

    /// <summary>
    /// With x_AppendYearMonth, "api.log" becomes "api_yyyyMM.log" for the current month.
    /// </summary>
    public string ParseLogFilename(string x_FilenameWithoutPath, bool x_AppendYearMonth)
    {
      if (!x_AppendYearMonth)
        return x_FilenameWithoutPath;
      return Path.GetFileNameWithoutExtension(x_FilenameWithoutPath) + "_" + DateTime.Now.ToString("yyyyMM") + Path.GetExtension(x_FilenameWithoutPath);
    }

    private static string NormalizeSeparators(string x_Path)
    {
      return x_Path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
    }
  }

  /// <summary>
  /// Configuration helpers the settings classes share.
  /// </summary>
  public static class ConfigurationManager
  {
    /// <summary>
    /// Resolves the path tokens of a configured file path (see Files.ResolvePathTokens).
    /// </summary>
    public static string ResolveAppRelativeFilePath(string x_Path)
    {
      return new Files().ResolvePathTokens(x_Path);
    }
  }
}

namespace ValraVex.FileSystem
{
  /// <summary>
  /// The system folders the program keeps its files in.
  /// </summary>
  public enum KnownFolders
  {
    ApplicationDataRoaming = System.Environment.SpecialFolder.ApplicationData,
    LocalApplicationData = System.Environment.SpecialFolder.LocalApplicationData,
    CommonApplicationData = System.Environment.SpecialFolder.CommonApplicationData
  }
}

namespace TalleRix.AuctionStudioService.Common
{
  /// <summary>
  /// Names of files the program's configuration refers to.
  /// </summary>
  public class ApplicationConfiguration
  {
    private static ApplicationConfiguration _Current = new ApplicationConfiguration();

    public static ApplicationConfiguration Current
    {
      get { return _Current; }
    }

    /// <summary>
    /// The CSV file of payment accounts for the payment import.
    /// </summary>
    public string PaymentAccountFile { get; set; } = "PaymentAccounts.csv";
  }
}
