namespace ElviZa.Config
{
    /// <summary>
    /// Operation applied when copying a field; None is zero.
    /// </summary>
    public enum CopyFieldOperation
    {
        None = 0,
        Add = 1,
        PercentAdd = 2,
        Replace = 3,
        ExtractText = 4,
        SaveImages = 5,
        AppendText = 6,
        PrependText = 7,
        SearchReplace = 8
    }
}

namespace ElviZa.Config
{
    /// <summary>
    /// How a copy field setting treats the target field; Overwrite replaces its value.
    /// </summary>
    public enum CopyFieldSettingSetting
    {
        None = 0,
        Overwrite = 1
    }
}
