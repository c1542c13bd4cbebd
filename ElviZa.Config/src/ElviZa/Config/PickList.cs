namespace ElviZa.Config
{
    /// <summary>
    /// Progress of a whole pick list.
    /// </summary>
    public enum PickListState
    {
        None = 0,
        Prepared = 1,
        PickingStarted = 2,
        Complete = 3,
        /// <summary>
        /// Names the business layer uses; values follow on from the ones above.
        /// </summary>
        Pending = 4,
        InProcess = 5,
        Completed = 6
    }

    /// <summary>
    /// Purpose of a pick list; None is zero.
    /// </summary>
    public enum PickListType
    {
        None = 0,
        Customization = 1,
        Consignment = 2
    }
}
