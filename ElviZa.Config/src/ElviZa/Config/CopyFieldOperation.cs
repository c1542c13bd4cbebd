namespace ElviZa.Config
{
    /// <summary>
    /// Operation applied when copying a field; None is zero.
    /// </summary>
    public enum CopyFieldOperation
    {
        // The older copy-field generation's operations (FCopyFileOperationEditor); its settings keep their texts in
        // the fields of the matching operation below (CopyFieldSetting.ItemUI.cs).
        Copy = 9,
        ReplaceText = 10,
        SaveImage = 11,
        UploadAsEbayImage = 12,
        UploadAndReturnAllEbayImageURLs = 13,
        ComputeWithNumbers = 14,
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
