using System.Collections.Generic;

namespace Utils
{
  public partial class Data
  {
    /// <summary>
    /// The older app-settings rows (ID and value) the Amazon synchronizer reads its submitted feeds from. No
    /// such table stands in this DAL: there are none.
    /// </summary>
    public static class AppSettings
    {
      public static List<AppSettingRow> GetSettings()
      {
        return new List<AppSettingRow>();
      }
    }

    public class AppSettingRow
    {
      public int IDAppSetting { get; set; }
      public string SettValue { get; set; }
    }
  }
}
