/*
 * Stored finance offer: own, environment and site IDs plus FinanceOfferType data.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	public interface IFinanceOffer
	{
		int	DBID								{get; set;}

		int	EnvironmentDBID 					{get; set;}

		int	SiteID								{get; set;}

		FinanceOfferType FinanceOfferInfo		{get; set;}
	}
}
