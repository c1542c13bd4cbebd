namespace ElviZa.Web.eBayWebservice
{
    /// <summary>
    /// Base of the calls to the marketplace's product service (FindProductsCall,
    /// GetProductCompatibilitiesCall).
    /// </summary>
    public abstract class ProductServiceApiCallBase
    {
    }
}
