
/*
 * Pairs one Settings object with one SmartSettings object. The constructor sets both, and they are
 * exposed as Local and Shared.
 */
namespace ElviZa.Config
{
  internal class SettingManager
  {
    private SmartSettings _Shared;
    private Settings _Local;

    /// <summary>
    /// Neither argument is checked, so a null is stored as given.
    /// </summary>
    public SettingManager(Settings x_LokalSettings, SmartSettings x_SharedSettings)
    {
      Local = x_LokalSettings;
      Shared = x_SharedSettings;
    }

    public Settings Local
    {
      get
      {
        return _Local;
      }
      set
      {
        _Local = value;
      }
    }

    public SmartSettings Shared
    {
      get
      {
        return _Shared;
      }
      set
      {
        _Shared = value;
      }
    }    
  }
}
