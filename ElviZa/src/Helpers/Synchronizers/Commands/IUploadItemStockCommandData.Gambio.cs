namespace ElviZa.Helpers.Synchronizers.Commands
{
    public partial interface IUploadItemStockCommandData
    {
        // Read by the Gambio REST client and mapping (UploadItemCommandData.Gambio.cs).
        int Quantity { get; }

        double Price { get; }

        int MinimumQuantity { get; }

        int ShippingCountryID { get; }

        string TaxClassID { get; }

        VariationUploadData VariationUpload { get; }
    }
}
