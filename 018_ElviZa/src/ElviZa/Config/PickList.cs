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
        Complete = 3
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
