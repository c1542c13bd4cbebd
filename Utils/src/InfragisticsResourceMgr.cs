/*
 * Provides static hooks, one for each Infragistics control family such as toolbars, mask editors,
 * docking, trees and grids, and each takes a ResourceCustomizer. Every hook has an empty body, so
 * calls in any order and with any argument, null included, leave the customizer unchanged.
 */
using System.Resources;

using Infragistics.Shared;

namespace Utils
{
  /// <summary>
  /// Has only static members and no fields, so callers use it without creating an instance and no
  /// call affects another.
  /// </summary>
  public class InfragisticsResourceMgr
  {
    #region methods

    public static void CustomizeUltraToolbarsManager(ResourceCustomizer rc)
    {
    }

    public static void CustomizeMaskEdit(ResourceCustomizer rc)
    {
    }

    public static void CustomizeShared(ResourceCustomizer rc)
    {
    }

    public static void CustomizeStatusbar(ResourceCustomizer rc)
    {
    }

    public static void CustomizeTabbedMdi(ResourceCustomizer rc)
    {


    }

    public static void CustomizeTabControl(ResourceCustomizer rc)
    {

    }

    public static void CustomizeSchedule(ResourceCustomizer rc)
    {

    }

    public static void CustomizeUltradock(ResourceCustomizer rc)
    {
    }

    public static void CustomizeWinEditors(ResourceCustomizer rc)
    {

    }

    public static void CustomizeWinTree(ResourceCustomizer rc)
    {
    }

    /// <summary>
    /// // be careful! RC is ultraGrid-specific!
    /// </summary>
    public static void CustomizePrintPreview(ResourceCustomizer rc)
    {

    }

    public static void CustomizeWin(ResourceCustomizer rc)
    {

    }

    public static void CustomizeUltraWinGrid(ResourceCustomizer rc)
    {
    }

    public static void CustomizeSupportDialogs(ResourceCustomizer rc)
    {

    }
    #endregion
  }
}
