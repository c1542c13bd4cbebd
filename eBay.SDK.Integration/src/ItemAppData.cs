/*
 * Keeps per-item application state as plain fields behind IItemAppData: environment and item ids,
 * the original item and recipient user, status and error text, SKU and notes, the high bidder,
 * checkout details and a PayPal address. The PayPal address can only be reached inside this
 * assembly. Every accessor reads or writes its field directly, with no validation or change
 * tracking, so a caller can leave any value unset and get the field's default.
 */
using System;
using System.Data.SqlClient;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// Holds application data for eBay.SDK.Model.Item objects
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ItemAppData: IItemAppData
    {
        private int		appEnvId;
        private int		appItemId;
        /// <summary>
        /// Integer links default to 0 and strings to empty, so a fresh object never returns null
        /// text. appStatus takes the enum's zero value and appModDate starts at SDKUtil.NULL_TIME.
        /// </summary>
        private int     mAppOriginalItemId = 0;
        private int     mAppRecipientUserId = 0;
        private DateTime appModDate = SDKUtil.NULL_TIME;
        private AppStatusEnum appStatus;
        private string	appError = "";
        private string	appSku = "";
        private string	appNotes = "";
        private int     appUserId;
        private string  mHighBidderUserId = "";
        private string  mPayPalEmailAddress = "";
        private bool    mCopyEmailToSeller = false;
        private int     mAppCheckoutDetailsId = 0;

        public ItemAppData() {
        }

        public int AppEnvId {
            get { return appEnvId; }
            set { appEnvId = value; }
        }

        public int AppItemId {
            get { return appItemId; }
            set { appItemId = value; }
        }

        public int AppOriginalItemId {
            get { return mAppOriginalItemId; }
            set { mAppOriginalItemId = value; }
        }

        public int AppRecipientUserId {
            get { return mAppRecipientUserId; }
            set { mAppRecipientUserId = value; }
        }

        public DateTime AppModDate {
            get { return appModDate; }
            set { appModDate = value; }
        }

        public AppStatusEnum AppStatus {
            get { return appStatus; }
            set { appStatus = value; }
        }

        public string AppError {
            get { return appError; }
            set { appError = value; }
        }

        public string AppSku {
            get { return appSku; }
            set { appSku = value; }
        }

        public string AppNotes {
            get { return appNotes; }
            set { appNotes = value; }
        }

        public int AppUserId {
            get { return appUserId; }
            set { appUserId = value; }
        }

        public string HighBidderUserId {
            get { return mHighBidderUserId; }
            set { mHighBidderUserId = value; }
        }

        public bool CopyEmailToSeller {
            get { return mCopyEmailToSeller; }
            set { mCopyEmailToSeller = value; }
        }

        public int AppCheckoutDetailsId {
            get { return mAppCheckoutDetailsId; }
            set { mAppCheckoutDetailsId = value; }
        }

       
        /// <summary>
        /// MemberwiseClone makes a shallow copy, which gives an independent object here because
        /// every field is a value type or an immutable string; setting the clone's AppSku, for
        /// example, leaves the source's SKU unchanged.
        /// </summary>
        public IItemAppData Clone() {
            return (IItemAppData) MemberwiseClone();
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot read or set the PayPal address through
        /// this class.
        /// </summary>
        internal string PayPalEmailAddress {
            get { return mPayPalEmailAddress; }
            set { mPayPalEmailAddress = value; }
        }
    }

}
