namespace Utils.Controls.Selectors
{
    /// <summary>
    /// The file dialog a file selector opens (the older selector generation's name; FExportList's designer sets it).
    /// </summary>
    public enum DialogTypeCode
    {
        OpenFile,
        SaveFile
    }

    /// <summary>
    /// What a file selector picks (the older selector generation's name; FExportList's designer sets FilePath).
    /// </summary>
    public enum OperationTypeCode
    {
        FilePath
    }
}
