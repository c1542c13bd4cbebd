/*
 * Holds the application-side data of a sale, and most setters also pass the property's own name to
 * AddUnique on ModifiedProperties. Fields start from initializers or language defaults: dates at
 * SDKUtil.NULL_TIME, strings empty, ints at zero and enums at their zero value. These starting
 * values never pass through the setters, so they add nothing to ModifiedProperties. The class is
 * serializable, and ClassInterfaceType.None gives COM no class interface, so COM clients reach it
 * through ISaleAppData.
 */
using System;

using eBay.SDK.Model;
using eBay.SDK;

namespace eBay.SDK.Integration 
{
	[Serializable()]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class SaleAppData : ISaleAppData
	{
        /// <summary>
        /// Every recording setter adds to this one instance, and the getter returns this same
        /// object, so callers see later additions and can add to it themselves.
        /// </summary>
        private IStringCollection mModifiedProperties = new StringCollection();

		public SaleAppData()
		{		
		}

		public IStringCollection ModifiedProperties
		{
			get 
			{
				return mModifiedProperties;
			}
		}

		/// <summary>
		/// Backing field for AppModDate, declared ahead of the feedback properties; it starts at
		/// SDKUtil.NULL_TIME rather than the DateTime default.
		/// </summary>
		private DateTime appModDate = SDKUtil.NULL_TIME;
		/// <summary>
		/// Plain get and set over mFeedbackIdToBuyer, a field declared near the end of the class.
		/// </summary>
		public int FeedbackIdToBuyer
		{
            get { return mFeedbackIdToBuyer; }
            set { mFeedbackIdToBuyer = value; }
		}
		
		/// <summary>
		/// Same shape as FeedbackIdToBuyer, over mFeedbackIdToSeller.
		/// </summary>
		public int FeedbackIdToSeller
		{
            get { return mFeedbackIdToSeller; }
            set { mFeedbackIdToSeller = value; }
		}

		private CurrencyEnum mAppCurrencyId;
		public CurrencyEnum AppCurrencyId
		{
			get 
			{
				return mAppCurrencyId;
			}
			set
			{
				mAppCurrencyId = value;
				// The setter does not compare with the old value, so assigning the current
				// currency again still calls AddUnique("AppCurrencyId").
				mModifiedProperties.AddUnique("AppCurrencyId");
			}
		}

		private int appItemId;
        /// <summary>
        /// There is no range check, so zero or negative ids are stored and recorded as given.
        /// </summary>
        public int AppItemId
		{
			get 
			{
				return appItemId;
			}
            set
			{	
                appItemId = value;
                mModifiedProperties.AddUnique("AppItemId");
			}
		}

		private Model.Item.ItemTypes appItemType;
        public Model.Item.ItemTypes AppItemType
		{
			get 
			{
				return appItemType;
			}
			set
			{
				appItemType = value;
				mModifiedProperties.AddUnique("AppItemType");
			}
		}

        /// <summary>
        /// Setting the date back to SDKUtil.NULL_TIME still records "AppModDate"; what is tracked
        /// is the assignment, not a difference from the default.
        /// </summary>
        public DateTime AppModDate
		{
			get 
			{
				return appModDate;
			}
            set
			{    
                appModDate = value;
                mModifiedProperties.AddUnique("AppModDate");
            }
        }

        private string appNotes = "";
        /// <summary>
        /// The "" default lasts only until the first set; a null passed in is stored as it is, so
        /// the getter can then return null.
        /// </summary>
        public string AppNotes
		{
			get 
			{
				return appNotes;
			}
            set
			{
                appNotes = value;
                mModifiedProperties.AddUnique("AppNotes");
		    }
		}

		private int appPaymentStatus;
        /// <summary>
        /// Plain int with no enum mapping here; any value, including a negative one, is stored and
        /// recorded.
        /// </summary>
        public int AppPaymentStatus
		{
			get 
			{
				return appPaymentStatus;
			}
            set
			{
                appPaymentStatus = value;

                mModifiedProperties.AddUnique("AppPaymentStatus");
		    }
		}

        private int appPaymentType;
        public int AppPaymentType
		{
			get 
			{
				return appPaymentType;
			}
            set
			{
                appPaymentType = value;

                mModifiedProperties.AddUnique("AppPaymentType");
            }
        }

        private DateTime appPaymentReceived = SDKUtil.NULL_TIME;
        public DateTime AppPaymentReceived
		{
			get 
			{
				return appPaymentReceived;
			}
            set
			{
                appPaymentReceived = value;

                mModifiedProperties.AddUnique("AppPaymentReceived");
            }
        }

        private DateTime appPaymentCleared = SDKUtil.NULL_TIME;
        public DateTime AppPaymentCleared
		{
			get 
			{
				return appPaymentCleared;
			}
            set
			{	
                appPaymentCleared = value;
			}
		}

		private int appSaleId;
		/// <summary>
		/// Example: setting AppSaleId to 5 and then to 7 leaves 7 in appSaleId and calls
		/// AddUnique("AppSaleId") twice.
		/// </summary>
		public int AppSaleId
		{
			get 
			{
				return appSaleId;
			}
			set
			{	
				appSaleId = value;
				mModifiedProperties.AddUnique("AppSaleId");
			}
		}

		private DateTime appShippingDate = SDKUtil.NULL_TIME;
		public DateTime AppShippingDate
		{
			get 
			{
				return appShippingDate;
			}
			set
			{	
				appShippingDate = value;
				mModifiedProperties.AddUnique("AppShippingDate");
			}
		}

		private int appShippingCarrier;
		/// <summary>
		/// The carrier is an int code, and this class gives its values no meaning.
		/// </summary>
		public int AppShippingCarrier
		{
			get 
			{
				return appShippingCarrier;
			}
			set
			{
				appShippingCarrier = value;

				mModifiedProperties.AddUnique("AppShippingCarrier");
			}
		}

        private string appShippingTrackingNumber = "";
        public string AppShippingTrackingNumber
		{
			get 
			{
				return appShippingTrackingNumber;
			}
            set
			{
                appShippingTrackingNumber = value;
            }
        }

		private SiteIdEnum mAppSiteId;
		/// <summary>
		/// With no initializer, this starts at SiteIdEnum's zero value until it is set.
		/// </summary>
		public SiteIdEnum AppSiteId
		{
			get 
			{
				return mAppSiteId;
			}
			set
			{
				mAppSiteId = value;
				mModifiedProperties.AddUnique("AppSiteId");
			}
		}

        private string appSku = "";
        /// <summary>
        /// Same null rule as AppNotes: the "" default holds only until a set, and a set stores null
        /// as given.
        /// </summary>
        public string AppSku
		{
            get { return appSku; }
            set 
			{
                appSku = value;
				mModifiedProperties.AddUnique("AppSku");
	        }
	    }

		private int mAppStatus;
		/// <summary>
		/// Stored as an int, while IItemAppData uses AppStatusEnum; no conversion or check happens
		/// here.
		/// </summary>
		public int AppStatus
		{
			get 
			{
				return mAppStatus;
			}
			set
			{
				mAppStatus = value;
				mModifiedProperties.AddUnique("AppStatus");
			}
		}

		private int appUserId;
		public int AppUserId
		{
			get 
			{
				return appUserId;
			}
			set
			{	
				appUserId = value;
				mModifiedProperties.AddUnique("AppUserId");
			}
		}

        private DateTime saleDate = SDKUtil.NULL_TIME;
        public DateTime SaleDate
		{
			get 
			{
				return saleDate;
			}
            set
			{
                saleDate = value;
                mModifiedProperties.AddUnique("SaleDate");
		    }
		}

        private string title = "";
        public string Title
		{
			get 
			{
				return title;
			}
            set
			{
                title = value;
                mModifiedProperties.AddUnique("Title");
		    }
		}

        private string mBuyerUserId = "";
        /// <summary>
        /// The buyer is kept in two ways, by this eBay user id string and by AppBuyerId below, and
        /// neither setter changes the other field.
        /// </summary>
        public string BuyerUserId
		{
			get 
			{
				return mBuyerUserId;
			}
            set
			{
                mBuyerUserId = value;
                mModifiedProperties.AddUnique("BuyerUserId");
		    }
		}

        private int mAppBuyerId = 0;
        /// <summary>
        /// The explicit zero initializer equals the language default; setting this leaves
        /// BuyerUserId unchanged.
        /// </summary>
        public int AppBuyerId
		{
			get 
			{
				return mAppBuyerId;
			}
            set
			{
                mAppBuyerId = value;
                mModifiedProperties.AddUnique("AppBuyerId");
		    }
		}

        /// <summary>
        /// Backing fields for the two feedback-id properties near the top of the class; both start
        /// at zero.
        /// </summary>
        private int mFeedbackIdToBuyer = 0;

		private int mFeedbackIdToSeller = 0;

        private int mAppCheckoutDetailsId = 0;
        /// <summary>
        /// Plain get and set over mAppCheckoutDetailsId, which starts at zero.
        /// </summary>
        public int AppCheckoutDetailsId 
        {
            get 
            {
                return mAppCheckoutDetailsId;
            }
            set
            {
                mAppCheckoutDetailsId = value;
            }
        }

	}
}
