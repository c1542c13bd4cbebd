using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// The finance offers of one category as stored.
	/// </summary>
	public class CategoryFinanceOffer : ICategoryFinanceOffer
	{
		public int DBID { get; set; } = -1;
		public int EnvironmentDBID { get; set; } = -1;
		public int SiteID { get; set; } = -1;
		public CategoryFinanceOfferType categoryFinanceOfferInfo { get; set; }
	}
}
