using System;
using System.Collections.Generic;

using Utils.Sys;
using Utils.DataTypes;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    public abstract class UploadInvoiceCommand : CommandBase
    {

        /// <summary>
        /// Starts at 0; nothing shown reads it to split uploads into batches.
        /// </summary>
        private int _ItemsPerUploadInvoiceCall = 0;
        public int ItemsPerUploadInvoiceCall
        {
            get { return _ItemsPerUploadInvoiceCall; }
            set { _ItemsPerUploadInvoiceCall = value; }
        }

        /// <summary>
        /// Defaults to true; nothing shown reads it.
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
        /// Always returns true without loading or uploading anything, so a run reports success even
        /// when invoices are pending.
        /// </summary>
        protected override bool Execute(StatusPublisherHelper x_Sph, CancelableObject x_CancelableObject)
        {
            return true;
        }

        /// <summary>
        /// Always empty, so no order ever counts as having a pending invoice upload.
        /// </summary>
        private List<int> LoadOrderDBIDsWithPendingInvoiceUpload()
        {
            return new List<int>();
        }


        /// <summary>
        /// The returned bucket has no predicates, so it does not narrow a query.
        /// </summary>
        private RelationPredicateBucket CreateFilterForPendingInvoiceUpload()
        {
            return new RelationPredicateBucket();
        }

        /// <summary>
        /// Ignores x_OrderDBIDs and always returns an empty list.
        /// </summary>
        private List<UploadInvoiceData> LoadInvoiceDataForInvoiceUpload(List<int> x_OrderDBIDs)
        {
            return new List<UploadInvoiceData>();
        }


        /// <summary>
        /// Empty body: successful transfers are not written back to the orders.
        /// </summary>
        private void ProcessSuccessfulTransferred(List<UploadInvoiceData> x_UploadData, List<UploadInvoiceData> x_SuccessfulTransferred)
        {
        }

        /// <summary>
        /// Empty body: the failure is neither recorded nor published through x_Sph.
        /// </summary>
        protected void UpdateStatusFailed(UploadInvoiceData x_Transferred, string x_ErrorMsg, StatusPublisherHelper x_Sph)
        {
        }

        /// <summary>
        /// Empty body: no status is recorded or published.
        /// </summary>
        protected void UpdateStatusSuccess(List<UploadInvoiceData> x_AllUploadDatas, UploadInvoiceData x_Transferred, StatusPublisherHelper x_Sph)
        {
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
        /// Returns null for every order, so callers must not use the result without a null check.
        /// </summary>
        public static UploadInvoiceData Create(ApOrdersEntity x_Order)
        {
            return null;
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
        /// Returns null rather than PDF bytes.
        /// </summary>
        public byte[] CreateInvoicePDF()
        {
            return null;
        }
    }
}
