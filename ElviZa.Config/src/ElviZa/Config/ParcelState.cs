namespace ElviZa.Config
{
    /// <summary>
    /// Parcel progress; None is zero.
    /// </summary>
    public enum ParcelState
    {
        None = 0,
        Prepared = 1,
        Packed = 2,
        Shipped = 3,
        /// <summary>
        /// Names the business layer and the parcel editor use; values follow on from the ones above.
        /// </summary>
        New = 4,
        Unshipped = 5,
        Deleted = 6
    }
}
