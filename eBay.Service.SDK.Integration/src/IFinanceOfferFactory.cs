/*
 * Extends IObjectFactory for finance offers with lookups by site, as objects or as a DataSet, or
 * by site and offer ID, plus deletion by site and the eBay session.
 */
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    public interface IFinanceOfferFactory : IObjectFactory
	{
		IFinanceOffer FindBySiteAndFinanceOfferID(int siteId, string financeOfferId);

		DataSet FindDataSetBySite(int siteId);

		IFinanceOffer[] FindBySite(int siteId);

		int DeleteBySite(int siteId);


		IeBaySession eBaySession
		{
			get;
		}

	} // IFinanceOfferFactory
}
