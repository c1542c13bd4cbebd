/*
 * Holds six flags that say which parts of an item to load, each exposed as a read/write property.
 * The parameterless constructor turns on only checkout details. LoadItemOptions(true) turns on all
 * six. LoadItemOptions(false) leaves the same defaults as the parameterless constructor.
 */
namespace eBay.SDK.Integration
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(
         System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class LoadItemOptions : ILoadItemOptions
	{
        private bool mLoadDescription = false;
        private bool mLoadPaymentTerms = false;
        private bool mLoadListingFeatures = false;
        private bool mLoadShippingRegions = false;
        private bool mLoadHighBidders = false;
        /// <summary>
        /// The only flag that defaults to on.
        /// </summary>
        private bool mLoadCheckoutDetails = true;

        public LoadItemOptions()
        {
        }

        /// <summary>
        /// Passing false changes nothing, so checkout details still load.
        /// </summary>
        public LoadItemOptions( bool loadAllDetails )
        {
            if ( loadAllDetails )
            {
                mLoadDescription = true;
                mLoadPaymentTerms = true;
                mLoadListingFeatures = true;
                mLoadShippingRegions = true;
                mLoadHighBidders = true;
                mLoadCheckoutDetails = true;
            }
        }

        public bool LoadDescription
        {
            get { return mLoadDescription; }
            set { mLoadDescription = value; }
        }

        public bool LoadPaymentTerms
        {
            get { return mLoadPaymentTerms; }
            set { mLoadPaymentTerms = value; }        
        }

        public bool LoadListingFeatures
        {
            get { return mLoadListingFeatures; }
            set { mLoadListingFeatures = value; }        
        }

        public bool LoadShippingRegions
        {
            get { return mLoadShippingRegions; }
            set { mLoadShippingRegions = value; }        
        }

        public bool LoadHighBidders
        {
            get { return mLoadHighBidders; }
            set { mLoadHighBidders = value; }        
        }


        public bool LoadCheckoutDetails
        {
            get { return mLoadCheckoutDetails; }
            set { mLoadCheckoutDetails = value; }        
        }

    }
}
