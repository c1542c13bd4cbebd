namespace ElviZa.AppStyle
{
    /// <summary>
    /// Styles the inbox controls; AppStyleManager holds one instance.
    /// </summary>
    public class InboxControlStyler
    {
    }
}
