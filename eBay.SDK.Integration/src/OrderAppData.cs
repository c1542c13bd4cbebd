/*
 * Holds application data attached to an order and tracks which properties were assigned. Most
 * setters store the value and then pass the property name to AddUnique on ModifiedProperties, so
 * callers can read back which fields changed. The list starts empty, because field initializers
 * set the defaults without going through the setters, and nothing here ever clears it.
 */
using System;
using System.Data.OleDb;
using eBay.SDK.Model;
using eBay.SDK.Util;


namespace eBay.SDK.Integration
{
	/// <summary>
	/// Holds application data for eBay.SDK.Model.Order objects
	/// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class OrderAppData: IOrderAppData {
        /// <summary>
        /// Exposed only through a get-only property, so callers share this one instance and can
        /// read or change its contents but cannot replace it.
        /// </summary>
        private eBay.SDK.Model.IStringCollection mModifiedProperties = new eBay.SDK.Model.StringCollection();
        
        private DateTime appModDate = SDKUtil.NULL_TIME;
        private string  appNotes = "";

        private int     mAppOrderId = 0;
        private int     mAppBuyerId = 0;
        private string  mBuyerUserId = "";
        private DateTime appShippingDate = SDKUtil.NULL_TIME;
        private int     appShippingCarrier = 0;
        private string  appShippingTrackingNumber = "";
        private string  mAppError = "";
		public OrderAppData() {}

        public eBay.SDK.Model.IStringCollection ModifiedProperties {
            get { return mModifiedProperties; }
        }

        public int AppOrderId {
            get { return mAppOrderId; }
            // Each assignment records the name, even when the new value equals the old one.
            set { mAppOrderId = value; mModifiedProperties.AddUnique("AppOrderId"); }
        }

        public int AppBuyerId {
            get { return mAppBuyerId; }
            set { mAppBuyerId = value; mModifiedProperties.AddUnique("AppBuyerId"); }
        }

        public string BuyerUserId {
            get { return mBuyerUserId; }
            set { mBuyerUserId = value; mModifiedProperties.AddUnique("BuyerUserId"); }
        }

        public DateTime AppModDate {
            get { return appModDate; }
            set { appModDate = value; mModifiedProperties.AddUnique("AppModDate"); }
        }

        public string AppNotes {
            get { return appNotes; }
            set { appNotes = value; mModifiedProperties.AddUnique("AppNotes"); }
        }

        public DateTime AppShippingDate {
            get { return appShippingDate; }
            set { appShippingDate = value; mModifiedProperties.AddUnique("AppShippingDate"); }
        }

        public int AppShippingCarrier {
            get { return appShippingCarrier; }
            set { appShippingCarrier = value; mModifiedProperties.AddUnique("AppShippingCarrier"); }
        }

        /// <summary>
        /// Unlike the other setters, this one and AppError's record nothing in ModifiedProperties,
        /// so changes to the tracking number or the error text do not show there.
        /// </summary>
        public string AppShippingTrackingNumber {
            get { return appShippingTrackingNumber; }
            set { appShippingTrackingNumber = value; }
        }

        public string AppError {
            get { return mAppError; }
            set { mAppError = value; }
        }
	}
}
