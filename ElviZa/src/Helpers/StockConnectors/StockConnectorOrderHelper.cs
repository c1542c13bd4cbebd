using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Marks the orders of sent supplier order lines as transferred (used by BratavanSupplierConnetor.SendSupplierOrders).
namespace ElviZa.Helpers.StockConnectors
{
	public static class StockConnectorOrderHelper
	{
		/// <summary>
		/// The orders of the given lines (the IDs the order file was written from) are handed over: transferred to
		/// the supplier (OrderManager.SetTransferedToSupplier), so they are no longer pending.
		/// </summary>
		public static void SetSelectedOrdersToProcessing(List<int> x_TransactionDBIDs)
		{
			if (x_TransactionDBIDs.Count == 0)
				return;
			var y_Lines = new EntityCollection<TransactionsEntity>();
			using (var y_Adapter = new DataAccessAdapter())
				y_Adapter.FetchEntityCollection(y_Lines, new RelationPredicateBucket(TransactionsFields.ID == x_TransactionDBIDs));
			new ElviZa.BLL.Managers.OrderManager(Global.EbaySessionMgr).SetTransferedToSupplier(new ArrayList(y_Lines.Select(t => t.OrderDBID).Distinct().ToList()));
		}
	}
}
