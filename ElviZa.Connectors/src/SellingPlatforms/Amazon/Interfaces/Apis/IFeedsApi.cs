namespace ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis
{
    public partial interface IFeedsApi
    {
    }
}
