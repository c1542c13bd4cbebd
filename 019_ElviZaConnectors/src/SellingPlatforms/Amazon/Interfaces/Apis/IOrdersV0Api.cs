namespace ElviZa.Connectors.SellingPlatforms.Amazon.Interfaces.Apis
{
    public interface IOrdersV0Api
    {
    }
}
