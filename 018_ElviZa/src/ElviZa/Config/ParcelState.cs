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
        Shipped = 3
    }
}
