namespace ElviZa.Forms
{
    /// <summary>eBay's own member message folders, by their eBay folder ID (FMdiMain's message folders).</summary>
    public enum MemberMessageSystemFolder : long
    {
        Inbox = 0,
        Sent = 1
    }
}
