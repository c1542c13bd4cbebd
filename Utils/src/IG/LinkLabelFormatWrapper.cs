/*
 * Holds the UltraFormattedLinkLabel given to the constructor; AddText and FormatAll have empty
 * bodies, so calling them leaves the label unchanged.
 */
namespace Utils.IG
{
  /// <summary>
  /// Wraps a formatted link label.
  /// </summary>
  public class LinkLabelFormatWrapper
  {
		Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel _Label;

    public LinkLabelFormatWrapper( Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel x_Label )
    {
      _Label = x_Label;
    }

    public void AddText( string x_Text )
    {
    }

    public void FormatAll( string x_ForeColor, bool x_Bold)
    {
    }

  }
}
