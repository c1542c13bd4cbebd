/*
 * Adds an auto-execute check to schedule settings, which returns true whatever setting is passed.
 */
using System.Windows.Forms;
using Utils.DataManipulation;

namespace ElviZa.Config.Data {
  public static class ScheduleSettingExtensions {

    public static bool ShouldAutoExecute(this IScheduleSettings x_Setting) {
      bool result = true;			

      return result;
    }

  }
}
