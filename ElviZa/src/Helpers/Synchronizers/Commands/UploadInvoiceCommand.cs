using System;
using System.Collections.Generic;
using System.Linq;

using Utils.Sys;
using Utils.DataTypes;

using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    public abstract class UploadInvoiceCommand : CommandBase
    {

        /// <summary>
        /// The invoices handed to one UploadInvoices call; 0: all in one call.
        /// </summary>
        private int _ItemsPerUploadInvoiceCall = 0;
        public int ItemsPerUploadInvoiceCall
        {
            get { return _ItemsPerUploadInvoiceCall; }
            set { _ItemsPerUploadInvoiceCall = value; }
        }

        /// <summary>
        /// Defaults to true: only the invoices of shipped orders are uploaded.
        /// </summary>
        private bool _InvoiceUploadWaitTillShipped = true;

        public bool InvoiceUploadWaitTillShipped
        {
            get { return _InvoiceUploadWaitTillShipped; }
            set { _InvoiceUploadWaitTillShipped = value; }
        }



        /// <summary>
        /// Uploads the invoices
        /// </summary>
        /// <param name="x_UploadData"></param>
        /// <param name="x_OutSuccessfulTransferred"></param>
        /// <param name="x_Sph"></param>
        /// <param name="x_CancelableObject"></param>
        protected abstract void UploadInvoices(List<UploadInvoiceData> x_UploadData, List<UploadInvoiceData> x_OutSuccessfulTransferred, StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject);

        /// <summary>
        /// The invoices of the synchronizer's orders whose upload is pending, ItemsPerUploadInvoiceCall at a time: the
        /// orders of the transferred ones are marked done, each other one steps on to its next retry state. False when
        /// one was not transferred.
        /// </summary>
        protected override bool Execute(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            List<UploadInvoiceData> uploadData = LoadInvoiceDataForInvoiceUpload(LoadOrderDBIDsWithPendingInvoiceUpload());
            int batchSize = ItemsPerUploadInvoiceCall > 0 ? ItemsPerUploadInvoiceCall : Math.Max(1, uploadData.Count);
            bool allTransferred = true;
            for (int i = 0; i < uploadData.Count; i += batchSize)
            {
                if (x_CancelableObject != null && x_CancelableObject.Cancel) break;
                List<UploadInvoiceData> batch = uploadData.GetRange(i, Math.Min(batchSize, uploadData.Count - i));
                List<UploadInvoiceData> transferred = new List<UploadInvoiceData>();
                UploadInvoices(batch, transferred, x_Sph, x_CancelableObject);
                ProcessSuccessfulTransferred(batch, transferred);
                foreach (UploadInvoiceData data in batch)
                {
                    if (transferred.Contains(data))
                        UpdateStatusSuccess(uploadData, data, x_Sph);
                    else
                    {
                        allTransferred = false;
                        UpdateStatusFailed(data, string.Format("{0}: the invoice {1} of order {2} was not accepted", ConnectorName, data.InvoiceNr, data.OrderNr), x_Sph);
                    }
                }
            }
            return allTransferred;
        }

        /// <summary>
        /// The orders CreateFilterForPendingInvoiceUpload selects.
        /// </summary>
        private List<int> LoadOrderDBIDsWithPendingInvoiceUpload()
        {
            EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(orders, CreateFilterForPendingInvoiceUpload());
            return orders.Select(o => o.ApAppId).ToList();
        }


        /// <summary>
        /// The orders of the synchronizer's imported sales (those of its setting's DbUser) whose invoice upload is still
        /// pending (None, never set, MarkedForUpload, ErrorRetry1, ErrorRetry2), that have an invoice number and, with
        /// InvoiceUploadWaitTillShipped, are shipped.
        /// </summary>
        private RelationPredicateBucket CreateFilterForPendingInvoiceUpload()
        {
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new FieldCompareSetPredicate(ApOrdersFields.ApAppId, null, TransactionsFields.OrderDBID, null, SetOperator.In,
                TransactionsFields.DbUserID == _Synchronizer.Core.Settings.DBUserID & TransactionsFields.SourceType == (int)ElviZa.DAL.TypeClasses.TransactionSourceTypeCode.Import, null));
            filter.PredicateExpression.Add(ApOrdersFields.InvoiceUploadedState == DBNull.Value | ApOrdersFields.InvoiceUploadedState == new[] {
                (short)OrderInvoiceUpdateState.None, (short)OrderInvoiceUpdateState.MarkedForUpload, (short)OrderInvoiceUpdateState.ErrorRetry1, (short)OrderInvoiceUpdateState.ErrorRetry2 });
            filter.PredicateExpression.Add(ApOrdersFields.InvoiceNr != DBNull.Value & ApOrdersFields.InvoiceNr != "");
            if (InvoiceUploadWaitTillShipped)
                filter.PredicateExpression.Add(ApOrdersFields.AppShipped == true);
            return filter;
        }

        /// <summary>
        /// The invoice data of the orders, in the order of their IDs.
        /// </summary>
        private List<UploadInvoiceData> LoadInvoiceDataForInvoiceUpload(List<int> x_OrderDBIDs)
        {
            EntityCollection<ApOrdersEntity> orders = new EntityCollection<ApOrdersEntity>();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(orders, new RelationPredicateBucket(ApOrdersFields.ApAppId == x_OrderDBIDs), 0, new SortExpression(ApOrdersFields.ApAppId | SortOperator.Ascending));
            return orders.Select(UploadInvoiceData.Create).ToList();
        }


        /// <summary>
        /// The orders of the transferred invoices are marked done.
        /// </summary>
        private void ProcessSuccessfulTransferred(List<UploadInvoiceData> x_UploadData, List<UploadInvoiceData> x_SuccessfulTransferred)
        {
            List<int> orderDBIDs = x_SuccessfulTransferred.Where(x_UploadData.Contains).Select(d => d.OrderDBID).ToList();
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.UpdateEntitiesDirectly(new ApOrdersEntity { InvoiceUploadedState = (short)OrderInvoiceUpdateState.Done }, new RelationPredicateBucket(ApOrdersFields.ApAppId == orderDBIDs));
        }

        /// <summary>
        /// The order of the invoice steps on to its next state (pending: ErrorRetry1, then ErrorRetry2, then
        /// DoneWithErrors); x_ErrorMsg is published as error.
        /// </summary>
        protected void UpdateStatusFailed(UploadInvoiceData x_Transferred, string x_ErrorMsg, StatusPublisherHelper x_Sph)
        {
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                ApOrdersEntity order = adapter.FetchNewEntity<ApOrdersEntity>(new RelationPredicateBucket(ApOrdersFields.ApAppId == x_Transferred.OrderDBID));
                order.InvoiceUploadedState = order.InvoiceUploadedState >= (short)OrderInvoiceUpdateState.ErrorRetry1 ? (short)(order.InvoiceUploadedState + 1) : (short)OrderInvoiceUpdateState.ErrorRetry1;
                adapter.SaveEntity(order);
            }
            x_Sph.PublishError(x_ErrorMsg);
        }

        /// <summary>
        /// Publishes the invoice as uploaded, with its place among all the invoices of the run.
        /// </summary>
        protected void UpdateStatusSuccess(List<UploadInvoiceData> x_AllUploadDatas, UploadInvoiceData x_Transferred, StatusPublisherHelper x_Sph)
        {
            x_Sph.PublishStatus(string.Format("{0}: the invoice {1} of order {2} was uploaded ({3}/{4})", ConnectorName, x_Transferred.InvoiceNr, x_Transferred.OrderNr,
                x_AllUploadDatas.IndexOf(x_Transferred) + 1, x_AllUploadDatas.Count));
        }
    }

    /// <summary>
    /// Invoice fields of one order, passed to UploadInvoices.
    /// </summary>
    public class UploadInvoiceData
    {
        private int _OrderDBID;
        private string _OrderNr;
        private string _ExternalRefCode;
        private bool _IsOrderApproved;
        private string _InvoiceNr;
        private decimal _TotalCost;
        private decimal _VatAmount;
        private DateTime _OrderTime;
        private string _Email;

        /// <summary>
        /// The invoice fields of the order.
        /// </summary>
        public static UploadInvoiceData Create(ApOrdersEntity x_Order)
        {
            return new UploadInvoiceData
            {
                OrderDBID = x_Order.ApAppId, OrderNr = x_Order.OrderNr, ExternalRefCode = x_Order.ExternalRefCode, IsOrderApproved = x_Order.Approved,
                InvoiceNr = x_Order.InvoiceNr, TotalCost = x_Order.TotalCost, VatAmount = x_Order.VatAmount, OrderTime = x_Order.OrderTime, Email = x_Order.Email
            };
        }

        public int OrderDBID
        {
            get { return _OrderDBID; }
            set { _OrderDBID = value; }
        }

        public string OrderNr
        {
            get { return _OrderNr; }
            set { _OrderNr = value; }
        }


        public string ExternalRefCode
        {
            get { return _ExternalRefCode; }
            set { _ExternalRefCode = value; }
        }


        public bool IsOrderApproved
        {
            get { return _IsOrderApproved; }
            set { _IsOrderApproved = value; }
        }

        public string InvoiceNr
        {
            get { return _InvoiceNr; }
            set { _InvoiceNr = value; }
        }

        public decimal TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        public decimal VatAmount
        {
            get { return _VatAmount; }
            set { _VatAmount = value; }
        }

        public DateTime OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// The order's invoice as PDF, made as for a mail attachment (DocumentListLabelDataBindingWrapper); null
        /// without an invoice template.
        /// </summary>
        public byte[] CreateInvoicePDF()
        {
            return new ElviZa.Helpers.ListLabelDataBindingWrapper.DocumentListLabelDataBindingWrapper(DocumentType.INVOICE).CreateInvoicePdf(OrderDBID);
        }
    }
}
