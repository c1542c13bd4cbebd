using System.Reflection;

namespace ElviZa.Config
{
  /// <summary>
  /// Accessor class to all kind of gui related configurations with current application specific values.
  /// </summary>
  [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true, Feature = "renaming")]
  public class Gui
  {
    /// <summary>
    /// This field is never assigned from the constructor argument, so it stays null.
    /// </summary>
    private SettingManager _Settings;



    /// <summary>
    /// The x_Settings argument is ignored, so the properties below keep their defaults: false and
    /// 0.
    /// </summary>
    internal Gui(SettingManager x_Settings)
    { }



    public bool AutoLoadGridLayout { get; set; }

    public bool LoadLastUsedMdiFormOnStartup { get; set; }

    public bool ShowListLabelProgressForm { get; set; }

    public int DefaultRowsPerPage { get; set; }

    public bool HideOnMinimize { get; set; }
  }
}
