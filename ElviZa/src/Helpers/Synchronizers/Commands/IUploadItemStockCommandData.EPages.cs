namespace ElviZa.Helpers.Synchronizers.Commands
{
    public partial interface IUploadItemStockCommandData
    {
        // Read by the ePages stock mapping (UploadItemCommandData.EPages.cs).
        string QnsFieldName { get; }
    }
}
