using System.Collections.Generic;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The order infos of a customer that EmailAdvancedInfoPane sums for its statistics line.
	/// </summary>
	public sealed partial class OrderManager
	{
		/// <summary>
		/// One OrderPaidInfo per order of the buyer (DocumentFields.BuyerDbID; with x_UseEmailForSearch the orders
		/// carrying the buyer's e-mail address instead).
		/// </summary>
		public static List<OrderPaidInfo> GetOrderInfos(EbayuserEntity x_Buyer, bool x_UseEmailForSearch)
		{
			List<OrderPaidInfo> infos = new List<OrderPaidInfo>();
			EntityCollection<DocumentEntity> orders = new EntityCollection<DocumentEntity>();
			IPredicate filter = x_UseEmailForSearch ? (IPredicate)(DocumentFields.Email == x_Buyer.Email) : (DocumentFields.BuyerDbID == x_Buyer.ID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(filter));

			foreach (DocumentEntity order in orders)
				infos.Add(new OrderPaidInfo { Paid = order.AppPaid, TotalCost = order.TotalCost, AmountPaid = order.AmountPaid, IsCanceled = order.IsCanceled, CurrencyCode = order.CurrencyCode });
			return infos;
		}
	}
}
