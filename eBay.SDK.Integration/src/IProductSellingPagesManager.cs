/*
 * Stores product selling pages; it loads or deletes each one either by its int app id or by a
 * product id string, and saving one returns an int.
 */
using System.Xml.Xsl;
using System.Xml.XPath;

using eBay.SDK.Model;
using eBay.SDK.Model.Catalog;

namespace eBay.SDK.Integration
{
	public interface IProductSellingPagesManager
    {
        IProductSellingPage LoadProductSellingPage(int appSellingPageId);
        IProductSellingPage LoadProductSellingPageByProductId(string productId);

        int SaveProductSellingPage(IProductSellingPage sellingPage);
        void DeleteProductSellingPage(int appSellingPageId);
        void DeleteProductSellingPageByProductId(string productId);
    }
}
