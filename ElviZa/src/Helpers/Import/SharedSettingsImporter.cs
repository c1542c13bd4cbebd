/*
 * Loads the shareable settings with their values and, when a result comes back, writes one INFO
 * performance entry per setting with its reference object, file, cache ID and change date.
 */
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Import
{
  /// <summary>
  /// Class for Import SharedSettings
  /// </summary>
  public class SharedSettingsImporter
  {
    /// <summary>
    /// Import Shared Settings
    /// </summary>
    public static void ImportSharedSettings()
    {
      var selectedSetting = new ShareableSettingsActions().GetShareableSettingsAndValues();
      // A null result skips everything, so no performance point is opened.
      if (selectedSetting != null)
      {
        using (Utils.PerformanceHelper.PerformancePoint pp = Utils.PerformanceHelper.StartPP("INFO"))
        {
          foreach (ShareableSettingsEntity item in selectedSetting)
          {
            pp.Start("INFO", $"-> ssObj:{item.ReferenceObject}, file:{item.File.ToString()}, iD:{item.GenericCacheID}, change:{item.GenericCacheChangeDate.ToString()}");
            // Stop follows Start at once, so each entry mainly records its message.
            pp.Stop();
          }
        }
      }
    }
  }
}
