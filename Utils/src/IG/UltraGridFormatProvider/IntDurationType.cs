namespace Utils.IG.UltraGridFormatProvider
{
    /// <summary>
    /// How an int cell value is read as a duration.
    /// </summary>
    public enum IntDurationType
    {
        interpret_as_minutes,
        interpret_as_seconds
    }
}
