namespace Utils.DataTypes
{
    /// <summary>
    /// A cancel flag that long-running work checks.
    /// </summary>
    public interface ICancelableObject
    {
        bool Cancel { get; set; }
    }
}
