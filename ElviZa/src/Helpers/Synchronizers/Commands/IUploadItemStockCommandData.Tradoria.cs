namespace ElviZa.Helpers.Synchronizers.Commands
{
    public partial interface IUploadItemStockCommandData
    {
        // Read by the Tradoria stock calls (UploadItemCommandData.Tradoria.cs).
        string SiteSku { get; }

        string Inventory { get; }
    }
}
