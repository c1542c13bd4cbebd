namespace ElviZa.Config
{
    /// <summary>
    /// Pick state of one item; Open is zero.
    /// </summary>
    public enum PickItemState
    {
        Open = 0,
        Processing = 1,
        Complete = 2,
    }
}
