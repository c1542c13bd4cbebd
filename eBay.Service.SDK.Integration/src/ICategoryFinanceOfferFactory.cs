/*
 * Extends IObjectFactory for category finance offers with lookups by site, as objects or as a
 * DataSet, or by site and category ID, plus deletion by site and the eBay session.
 */
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    public interface ICategoryFinanceOfferFactory : IObjectFactory
	{
		ICategoryFinanceOffer FindBySiteAndCategoryID(int siteId, string categoryId);

		ICategoryFinanceOffer[] FindBySite(int siteId);

		DataSet FindDataSetBySite(int siteId);

		int DeleteBySite(int siteId);


		IeBaySession eBaySession
		{
			get;
		}

	} // ICategoryFinanceOfferFactory
}
