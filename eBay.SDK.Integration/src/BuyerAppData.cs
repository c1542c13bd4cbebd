/*
 * Holds an application's notes and its billing and shipping addresses for one buyer, linked to an
 * application user by AppUserId. The class only stores values and does no persistence itself.
 */
using System;
using System.Data.OleDb;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for BuyerAppData.
	/// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BuyerAppData : IBuyerAppData
	{
		private int		mAppBuyerId;
		private int		mAppUserId;
		private string	mAppNotes = "";

		/// <summary>
		/// Both addresses start as new empty Address objects, so they are non-null until a caller
		/// assigns null.
		/// </summary>
		private eBay.SDK.Model.IAddress mBillingAddress = new eBay.SDK.Model.Address();
		private eBay.SDK.Model.IAddress mShippingAddress = new eBay.SDK.Model.Address();

		public BuyerAppData()
		{
		}

		// properties
		public int AppBuyerId
		{
			get { return mAppBuyerId; }
			set { mAppBuyerId = value; }
		}

		public int AppUserId
		{
			get { return mAppUserId; }
			set { mAppUserId = value; }
		}

		public string AppNotes
		{
			get { return mAppNotes; }
			set { mAppNotes = value; }
		}

		public eBay.SDK.Model.IAddress BillingAddress
		{
			get { return mBillingAddress; }
			set { mBillingAddress = value; }
		}

		public eBay.SDK.Model.IAddress ShippingAddress
		{
			get { return mShippingAddress; }
			set { mShippingAddress = value; }
		}

	}
}
