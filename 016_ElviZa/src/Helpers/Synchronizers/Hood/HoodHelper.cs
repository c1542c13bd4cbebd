namespace ElviZa.Helpers.Synchronizers.Hood
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class HoodHelper
    {       
    }
}
