using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;

using System.Data.SqlClient;

using Utils;
using Utils.Sys;
using ElviZa.BLL;
using ElviZa.Helpers.SupplierConnectors;

using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;


namespace ElviZa.Helpers.SupplierConnectors
{
	public partial class EmailSupplierConnector : SupplierConnectorBase
	{
		public EmailSupplierConnector(EbayuserEntity x_Supplier, StatusPublisherHelper x_Sph) : base(x_Supplier, x_Sph)
		{
		}

		/// <summary>
		/// Each supplier order goes as a mail to the supplier's address into the outbox (MailEngine sends it): its
		/// number and its lines (quantity, SKU, title, net price). The orders put into the outbox are marked
		/// transferred (OrderManager.SetTransferedToSupplier). A supplier without an address gets nothing.
		/// </summary>
		protected override void SendSupplierOrders(List<int> x_SupplierOrderDBIDs, List<int> x_OutSuccessfulTransferedSupplierOrderDBIDs)
		{
			if (string.IsNullOrEmpty(_Supplier.Email))
				return;
			EmailMgr mailMgr = new EmailMgr();
			EntityCollection<DocumentEntity> orders = new EntityCollection<DocumentEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(DocumentFields.ApAppId == x_SupplierOrderDBIDs), 0, null, new PrefetchPath2(ElviZa.DAL.EntityType.DocumentEntity) { DocumentEntity.PrefetchPathTransactions });
			foreach (DocumentEntity order in orders)
			{
				StringBuilder body = new StringBuilder();
				foreach (TransactionsEntity line in order.Transactions)
					body.AppendLine(line.QuantityPurchased + " x " + line.Sku + " " + line.ItemTitle + " " + line.TransactionPrice.ToString("0.00"));
				MailOutboxEntity mail = new MailOutboxEntity { To = _Supplier.Email, Subject = "Bestellung " + order.OrderNr, Body = body.ToString(), FolderId = ElviZa.BLL.Models.Globals.System_Defaults.OutboxId,
					OrderDBID = order.ApAppId, EbayUserDBID = _Supplier.ID, DbUserID = order.DbUserID, DateCreated = DateTime.Now };
				if (mailMgr.SaveMail(mail))
					x_OutSuccessfulTransferedSupplierOrderDBIDs.Add(order.ApAppId);
			}
			if (x_OutSuccessfulTransferedSupplierOrderDBIDs.Count > 0)
				new ElviZa.BLL.Managers.OrderManager(Global.EbaySessionMgr).SetTransferedToSupplier(new ArrayList(x_OutSuccessfulTransferedSupplierOrderDBIDs));
		}
	}
}
