namespace ElviZa.Helpers.Synchronizers.Hood
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public partial class HoodHelper
    {       
    }
}
