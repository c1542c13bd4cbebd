using System;
using System.Collections.Generic;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The marketplace members BLL's DocumentWrapper (DocumentWrapper.Marketplace.cs) reads on a document of another
	/// generation. This DAL has no column for them, so they are kept in memory: unset, a document has no marketplace
	/// order ID, shop connector, parent document or corporation data, and is not merchant-fulfilled.
	/// </summary>
	public partial class DocumentEntity
	{
		public string MPOrderId { get; set; }
		public bool IsMerchantFulfilledOrder { get; set; }
		public int MarketPlace { get; set; }
		public List<DocumentEntity> ParentDocument { get; set; }
		public DocumentShopConnector ShopConnector { get; set; }
		public DocumentCorporation DocumentCorporationData { get; set; }

		public class DocumentShopConnector
		{
			public int ConnectorType { get; set; }
		}

		public class DocumentCorporation
		{
			public NumberRangeNrList NumberRangeNrs { get; } = new NumberRangeNrList();
		}

		/// <summary>The document's number per number range type (the type's value as the key).</summary>
		public class NumberRangeNrList : Dictionary<int, string>
		{
			public string GetNumberRangeTypeNr(Enum x_NumberRangeType)
			{
				TryGetValue(System.Convert.ToInt32(x_NumberRangeType), out string p_Nr);
				return p_Nr;
			}
		}
	}
}
