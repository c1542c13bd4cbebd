namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// The type AuktionNGSynchronizer's using alias "Available" names; nothing else uses it.
    /// </summary>
    public static class Available
    {
    }
}
