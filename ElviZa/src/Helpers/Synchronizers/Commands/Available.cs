namespace ElviZa.Helpers.Synchronizers.Commands
{
    /// <summary>
    /// The type AuktionNGSynchronizer's first-commit alias "Available" names; nothing in the tree uses it further.
    /// </summary>
    public static class Available
    {
    }
}
