using System.Collections.Generic;
using System.Linq;

namespace ElviZa
{
	/// <summary>
	/// The seller's VAT ids that an order's invoice can name (SellerVatIDSelector lists them): the ids of the
	/// seller's country tax data (Config.User.CfCountry).
	/// </summary>
	public class InvoiceCreator
	{
		private readonly int _OrderDBID;

		public InvoiceCreator(int x_OrderDBID)
		{
			_OrderDBID = x_OrderDBID;
		}

		/// <summary>The distinct, non-empty VAT ids of the seller's active country tax data.</summary>
		public List<string> GetBuyerVatIds()
		{
			return Config.User.CfCountry.Where(x => x.IsActive && !string.IsNullOrWhiteSpace(x.SellerVatID)).Select(x => x.SellerVatID.Trim()).Distinct().ToList();
		}
	}
}
