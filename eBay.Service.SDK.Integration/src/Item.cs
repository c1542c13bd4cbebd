/*
 * Holds one item record as a property bag with no logic of its own. It carries database keys,
 * several other integer keys, user and category ID strings, a status, a listing fee, error text
 * and the full ItemType from the SOAP API. Every field starts at a default until a mapper or
 * caller sets it: -1 for integer keys, null for strings and objects, ItemDbStatus.NewItem for the
 * status and 0 for CopyEmailToSeller.
 */
namespace eBay.Service.SDK.Integration
{
    public class Item : IItem
    {
        /// <summary>
        /// -1 means the item has not been stored, following the same convention that
        /// FeedbackFactory and FinanceOfferFactory test with DBID &lt; 0.
        /// </summary>
        private int m_DBID = -1;
        public int DBID
        {
            get { return m_DBID; }
            set { m_DBID = value; }
        }
        private int m_EnvironmentDBID = -1;
        public int EnvironmentDBID
        {
            get { return m_EnvironmentDBID; }
            set { m_EnvironmentDBID = value; }
        }
        private int m_SiteID = -1;
        public int SiteID
        {
            get { return m_SiteID; }
            set { m_SiteID = value; }
        }
        private string m_ItemID = null;
        public string ItemID
        {
            get { return m_ItemID; }
            set { m_ItemID = value; }
        }
        private int m_UserDBID = -1;
        public int UserDBID
        {
            get { return m_UserDBID; }
            set { m_UserDBID = value; }
        }
        /// <summary>
        /// These ...DBID properties are integer keys where -1 means not set; nothing in this class
        /// checks them against each other.
        /// </summary>
        private int m_ListingDetailDBID = -1;
        public int ListingDetailDBID
        {
            get { return m_ListingDetailDBID; }
            set { m_ListingDetailDBID = value; }
        }
        private int m_SellingStatusDBID = -1;
        public int SellingStatusDBID
        {
            get { return m_SellingStatusDBID; }
            set { m_SellingStatusDBID = value; }
        }
        private int m_SellerDBID = -1;
        public int SellerDBID
        {
            get { return m_SellerDBID; }
            set { m_SellerDBID = value; }
        }
        private int m_ShippingDetailDBID = -1;
        public int ShippingDetailDBID
        {
            get { return m_ShippingDetailDBID; }
            set { m_ShippingDetailDBID = value; }
        }
        private string m_HighBidderUserID = null;
        public string HighBidderUserID
        {
            get { return m_HighBidderUserID; }
            set { m_HighBidderUserID = value; }
        }
        private string m_PrimaryCategoryID = null;
        public string PrimaryCategoryID
        {
            get { return m_PrimaryCategoryID; }
            set { m_PrimaryCategoryID = value; }
        }
        private string m_SecondaryCategoryID = null;
        public string SecondaryCategoryID
        {
            get { return m_SecondaryCategoryID; }
            set { m_SecondaryCategoryID = value; }
        }
        /// <summary>
        /// New items start as ItemDbStatus.NewItem; the setter accepts any value, and this class
        /// enforces no order of status changes.
        /// </summary>
        private ItemDbStatus m_DBItemStatus = ItemDbStatus.NewItem;
        public ItemDbStatus DBItemStatus
        {
            get { return m_DBItemStatus; }
            set { m_DBItemStatus = value; }
        }
        /// <summary>
        /// ListingFee, ErrorType and ErrorMessage stay null until something outside this class
        /// assigns them.
        /// </summary>
        private eBay.Service.Core.Soap.AmountType m_ListingFee = null;
        public eBay.Service.Core.Soap.AmountType ListingFee
        {
            get { return m_ListingFee; }
            set { m_ListingFee = value; }
        }
        private string m_ErrorType = null;
        public string ErrorType
        {
            get { return m_ErrorType; }
            set { m_ErrorType = value; }
        }
        private string m_ErrorMessage = null;
        public string ErrorMessage
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }
        /// <summary>
        /// ItemInfo holds the full API item; flat fields such as ItemID and PrimaryCategoryID are
        /// separate values, and this class does not keep them in step with it.
        /// </summary>
        private eBay.Service.Core.Soap.ItemType m_ItemInfo = null;
        public eBay.Service.Core.Soap.ItemType ItemInfo
        {
            get { return m_ItemInfo; }
            set { m_ItemInfo = value; }
        }

        private int m_AppOriginalItemID = -1;
        public int AppOriginalItemID
        {
            get { return m_AppOriginalItemID; }
            set { m_AppOriginalItemID = value; }
        }

        private int m_AppRecipientUserID = -1;
        public int AppRecipientUserID
        {
            get { return m_AppRecipientUserID; }
            set { m_AppRecipientUserID = value; }
        }

        private string m_RecipientUserID = null;
        public string RecipientUserID
        {
            get { return m_RecipientUserID; }
            set { m_RecipientUserID = value; }
        }

        /// <summary>
        /// An int rather than a bool, starting at 0.
        /// </summary>
        private int m_CopyEmailToSeller = 0;
        public int CopyEmailToSeller
        {
            get { return m_CopyEmailToSeller; }
            set { m_CopyEmailToSeller = value; }
        }

        private string m_SellerUserID = null;
        public string SellerUserID
        {
            get { return m_SellerUserID; }
            set { m_SellerUserID = value; }
        }



        /// <summary>
        /// Leaves every field at its default, including DBID -1.
        /// </summary>
        public Item()
        {
        }

        /// <summary>
        /// Sets only DBID; all other fields keep their defaults.
        /// </summary>
        public Item(int DBID)
        {
            m_DBID = DBID;
        }
    }
}
