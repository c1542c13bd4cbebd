/*
 * Extends IObjectFactory with category lookups by site, or by site and category ID, deletion by
 * site, and the eBay session the factory exposes.
 */
using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    public interface ICategoryFactory: IObjectFactory
	{
		ICategory FindBySiteAndCategoryID(int siteId, string categoryId);

		ICategory[] FindBySite(int siteId);

		int DeleteCategoriesBySite(int siteId);

		IeBaySession eBaySession
		{
			get;
		}

	} // ICategoryFactory	

} // eBay.Service.SDK.Integration
