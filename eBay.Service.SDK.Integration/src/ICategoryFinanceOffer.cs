/*
 * Stored category finance offer: own, environment and site IDs plus CategoryFinanceOfferType data.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	public interface ICategoryFinanceOffer
	{
		int	DBID								{get; set;}

		int	EnvironmentDBID 					{get; set;}

		int	SiteID								{get; set;}

        CategoryFinanceOfferType categoryFinanceOfferInfo {get; set;}
	}
}
