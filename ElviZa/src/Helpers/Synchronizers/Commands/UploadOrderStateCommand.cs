/*
 * Loads the sales whose paid or shipped state may still be due, keeps those of this synchronizer's
 * database user, and fetches their order documents. It builds one upload record per order that
 * still needs a state sent and passes the records in batches to the subclass's
 * UploadPaidAndShippedState. After each batch it writes the outcome onto every sale of each sent
 * order. Only the flag for the state the record carried is written, so a shipped-only record
 * leaves the payment flag untouched.
 */
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL.Managers;
using ElviZa.Connectors;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    public abstract class UploadOrderStateCommand : CommandBase
    {
        /// <summary>
        /// Read by Execute once, before the first batch; a value of zero or less is replaced by the
        /// number of records.
        /// </summary>
        protected int ItemsPerUploadShippedStateCall
        {
            get
            {
                return this.itemsPerUploadShippedStateCall;
            }
            set
            {
                this.itemsPerUploadShippedStateCall = value;
            }
        }

        /// <summary>
        /// When false, Execute never sets IsPaid, so only the shipped state is uploaded and
        /// PaymentStateSubmitted is left unchanged.
        /// </summary>
        public bool SupportsPaidStateUpload
        {
            get
            {
                return this.supportsPaidStateUpload;
            }
            protected set
            {
                this.supportsPaidStateUpload = value;
            }
        }

        protected bool UpdateSubmittedFlagInTransactions
        {
            get
            {
                return this.updateSubmittedFlagInTransactions;
            }
            set
            {
                this.updateSubmittedFlagInTransactions = value;
            }
        }

        /// <summary>
        /// Uploads one batch of order records and adds each record the shop refused to
        /// x_OutUnsuccessfulTransfered. Execute finds those records with List.Contains, so by
        /// Equals, and marks their sales with 2 instead of 1.
        /// </summary>
        protected abstract void UploadPaidAndShippedState(List<UploadOrderStateData> x_UploadData, List<UploadOrderStateData> x_OutUnsuccessfulTransfered, Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool Execute(Utils.Sys.StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
        {
            // The imported sales of the setting's DbUser (with the shop's order id) whose order is paid (when the shop
            // takes the paid state) or shipped and not submitted yet, one upload per order in batches of
            // ItemsPerUploadShippedStateCall (0: one batch); the sales of an accepted order are marked submitted (1), of a
            // refused one 2. False when one was refused.
            var settings = _Synchronizer.Core.Settings;
            var transactions = new List<TransactionsEntity>(new TransactionManager(EbaySessionMgr).LoadPaidAndShippedTransactionsForUpdateState(false, null, ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, true, true))
                .FindAll(t => t.DbUserID == settings.DBUserID);
            var orders = new EntityCollection<DocumentEntity>();
            // The order query runs only when there are sales to look up; otherwise orders stays
            // empty and nothing is uploaded.
            if (transactions.Count > 0)
                using (var adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(orders, new RelationPredicateBucket(DocumentFields.ApAppId == transactions.ConvertAll(t => t.OrderDBID)));

            var uploadData = new List<UploadOrderStateData>();
            foreach (var order in orders)
            {
                var sales = transactions.FindAll(t => t.OrderDBID == order.ApAppId);
                // Any sale of the order not marked 1 makes the state due, so sales marked 2 after
                // a refusal are offered again. For example, a paid order whose two sales carry
                // PaymentStateSubmitted 1 and 2 still yields paid.
                bool paid = order.AppPaid && SupportsPaidStateUpload && sales.Exists(t => t.PaymentStateSubmitted != 1);
                bool shipped = order.AppShipped && sales.Exists(t => t.ShippedStateSubmitted != 1);
                if (!paid && !shipped) continue;
                // Each order was fetched by an OrderDBID taken from these sales, so sales has at
                // least one entry and sales[0] exists.
                uploadData.Add(new UploadOrderStateData
                {
                    OrderID = order.ApAppId, OrderNr = order.OrderNr, ExternalRefCode = order.ExternalRefCode, ExternalOrderID = sales[0].ExternalOrderID,
                    IsPaid = paid, IsShipped = shipped, PaymentDate = order.AppPaymentReceived, ShippingDate = order.AppShippingDate,
                    ShippingCarrierUsed = order.ShippingCarrierUsed, ShippingTypeUsed = order.ShippingTypeUsed, TrackingNumber = order.AppShippingTrackingNumber, Email = order.Email,
                    TransactionDataList = sales.ConvertAll(t => new UploadOrderStateTransactionData { TransactionID = t.TransactionID, Sku = t.Sku, QuantityPurchased = t.QuantityPurchased })
                });
            }

            var failed = new List<UploadOrderStateData>();
            // Kept at 1 or more so the loop always advances when the batch setting is unset.
            int batchSize = ItemsPerUploadShippedStateCall > 0 ? ItemsPerUploadShippedStateCall : System.Math.Max(1, uploadData.Count);
            for (int i = 0; i < uploadData.Count; i += batchSize)
            {
                // Checked only between batches; records not yet sent keep their submitted flags
                // and are not counted as failed.
                if (x_CancelableObject != null && x_CancelableObject.Cancel) break;
                var batch = uploadData.GetRange(i, System.Math.Min(batchSize, uploadData.Count - i));
                var batchFailed = new List<UploadOrderStateData>();
                UploadPaidAndShippedState(batch, batchFailed, x_Sph, x_CancelableObject);
                failed.AddRange(batchFailed);
                using (var adapter = new DataAccessAdapter())
                    foreach (var data in batch)
                        foreach (var t in transactions.FindAll(t => t.OrderDBID == data.OrderID))
                        {
                            // The whole record gets one outcome. For example, a refused record
                            // that was both paid and shipped sets both flags of every sale of that
                            // order to 2, even on a sale whose payment flag was already 1.
                            int state = batchFailed.Contains(data) ? 2 : 1;
                            if (data.IsPaid) t.PaymentStateSubmitted = state;
                            if (data.IsShipped) t.ShippedStateSubmitted = state;
                            adapter.SaveEntity(t);
                        }
            }
            return failed.Count == 0;
        }

        private int itemsPerUploadShippedStateCall;

        private bool supportsPaidStateUpload;

        private bool updateSubmittedFlagInTransactions;
    }
}
