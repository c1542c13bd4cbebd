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
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        Pending = 3,
        Picked = 4,
        Problem = 5
    }
}
