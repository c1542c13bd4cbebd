/*
 * Carries one notification: an identifier, a subject, content, a NeededEvretroCompatibilityLevel
 * and a display mode. The display mode lives in one integer field. The XML form therefore carries
 * DisplayModeBaseValue, while DisplayMode is an ignored, typed view of the same value, so setting
 * either property changes the other.
 */
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Utils;

namespace ElviZa.Web.WSData {
  public class Notification : WebObject {
    #region fields

    private string _id;
    private string _subject;
    private string _content;
    private int _neededEvretroCompatibilityLevel;
    /// <summary>
    /// Single backing store for both DisplayModeBaseValue and DisplayMode. A new instance starts at
    /// 0, which reads back as (NotificationDisplayMode)0.
    /// </summary>
    private int _displayModeBaseValue;
    #endregion

    public string ID { [MethodImpl(MethodImplOptions.NoInlining)] get => _id; [MethodImpl(MethodImplOptions.NoInlining)] set => _id = value; }
    public string Subject { [MethodImpl(MethodImplOptions.NoInlining)] get => _subject; [MethodImpl(MethodImplOptions.NoInlining)] set => _subject = value; }
    public string Content { [MethodImpl(MethodImplOptions.NoInlining)] get => _content; [MethodImpl(MethodImplOptions.NoInlining)] set => _content = value; }
    public int NeededEvretroCompatibilityLevel { [MethodImpl(MethodImplOptions.NoInlining)] get => _neededEvretroCompatibilityLevel; [MethodImpl(MethodImplOptions.NoInlining)] set => _neededEvretroCompatibilityLevel = value; }
    public int DisplayModeBaseValue { [MethodImpl(MethodImplOptions.NoInlining)] get => _displayModeBaseValue; [MethodImpl(MethodImplOptions.NoInlining)] set => _displayModeBaseValue = value; }
    [XmlIgnore]
    public NotificationDisplayMode DisplayMode {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => (NotificationDisplayMode)_displayModeBaseValue;
      [MethodImpl(MethodImplOptions.NoInlining)]
      set => _displayModeBaseValue = (int)value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Notification() {

    }
  }
}
