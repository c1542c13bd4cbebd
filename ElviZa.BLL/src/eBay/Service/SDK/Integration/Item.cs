/*
 * Item is a mutable record for one listing. It combines the SDK's ItemType with integer DBID keys
 * named for a user, seller, listing detail, selling status and shipping detail. It also holds
 * string IDs, a status, a listing fee and error text. Every property is a bare get/set over its
 * backing field with no validation, so callers can store nulls, zero or negative keys, or
 * combinations that don't agree with each other.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration;

public class Item : IItem
{
    #region Member Variables

    /// <summary>
    /// Keys ending in DBID are plain ints, and a new Item holds 0 in each until it is assigned.
    /// </summary>
    private int m_DBID;
    private int m_EnvironmentDBID;
    private int m_SiteID;
    /// <summary>
    /// String identifiers are kept exactly as given and start out null.
    /// </summary>
    private string m_ItemID;
    private int m_UserDBID;
    private int m_ListingDetailDBID;
    private int m_SellingStatusDBID;
    private int m_SellerDBID;
    private int m_ShippingDetailDBID;
    private string m_HighBidderUserID;
    private string m_PrimaryCategoryID;
    private string m_SecondaryCategoryID;
    /// <summary>
    /// Starts at the zero value of ItemDbStatus, since no constructor assigns it.
    /// </summary>
    private ItemDbStatus m_DBItemStatus;
    private AmountType m_ListingFee;
    /// <summary>
    /// ErrorType and ErrorMessage are free text with no link to DBItemStatus; nothing here sets one
    /// when the other changes.
    /// </summary>
    private string m_ErrorType;
    private string m_ErrorMessage;

    private ItemType m_ItemInfo;
    private int m_AppOriginalItemID;
    private int m_AppRecipientUserID;
    private string m_RecipientUserID;
    /// <summary>
    /// An int rather than a bool, so any number can be stored; the code here gives no meaning to
    /// particular values.
    /// </summary>
    private int m_CopyEmailToSeller;
    private string m_SellerUserID;

    #endregion

    #region Constructor

    public Item()
    {
    }

    /// <summary>
    /// The DBID argument is not stored, so m_DBID stays 0 until the DBID property is set.
    /// </summary>
    public Item(int DBID)
    {
    }

    #endregion Constructor

    #region Properties

    public int DBID
    {
        get
        {
            return m_DBID;
        }

        set
        {
            m_DBID = value;
        }
    }

    public int EnvironmentDBID
    {
        get
        {
            return m_EnvironmentDBID;
        }

        set
        {
            m_EnvironmentDBID = value;
        }
    }

    public int SiteID
    {
        get
        {
            return m_SiteID;
        }

        set
        {
            m_SiteID = value;
        }
    }

    public string ItemID
    {
        get
        {
            return m_ItemID;
        }

        set
        {
            m_ItemID = value;
        }
    }

    public int UserDBID
    {
        get
        {
            return m_UserDBID;
        }

        set
        {
            m_UserDBID = value;
        }
    }

    public int ListingDetailDBID
    {
        get
        {
            return m_ListingDetailDBID;
        }

        set
        {
            m_ListingDetailDBID = value;
        }
    }

    public int SellingStatusDBID
    {
        get
        {
            return m_SellingStatusDBID;
        }

        set
        {
            m_SellingStatusDBID = value;
        }
    }

    public int SellerDBID
    {
        get
        {
            return m_SellerDBID;
        }

        set
        {
            m_SellerDBID = value;
        }
    }

    public int ShippingDetailDBID
    {
        get
        {
            return m_ShippingDetailDBID;
        }

        set
        {
            m_ShippingDetailDBID = value;
        }
    }

    public string HighBidderUserID
    {
        get
        {
            return m_HighBidderUserID;
        }

        set
        {
            m_HighBidderUserID = value;
        }
    }

    public string PrimaryCategoryID
    {
        get
        {
            return m_PrimaryCategoryID;
        }

        set
        {
            m_PrimaryCategoryID = value;
        }
    }

    public string SecondaryCategoryID
    {
        get
        {
            return m_SecondaryCategoryID;
        }

        set
        {
            m_SecondaryCategoryID = value;
        }
    }

    public ItemDbStatus DBItemStatus
    {
        get
        {
            return m_DBItemStatus;
        }

        set
        {
            m_DBItemStatus = value;
        }
    }

    /// <summary>
    /// ListingFee holds the AmountType reference as given; on a new Item it is null.
    /// </summary>
    public AmountType ListingFee
    {
        get
        {
            return m_ListingFee;
        }

        set
        {
            m_ListingFee = value;
        }
    }

    public string ErrorType
    {
        get
        {
            return m_ErrorType;
        }

        set
        {
            m_ErrorType = value;
        }
    }

    public string ErrorMessage
    {
        get
        {
            return m_ErrorMessage;
        }

        set
        {
            m_ErrorMessage = value;
        }
    }

    public ItemType ItemInfo
    {
        get
        {
            return m_ItemInfo;
        }

        set
        {
            m_ItemInfo = value;
        }
    }
    /// <summary>
    /// AppOriginalItemID and AppRecipientUserID are integer keys kept apart from the string ItemID
    /// and RecipientUserID; setting one pair does not update the other.
    /// </summary>
    public int AppOriginalItemID
    {
        get
        {
            return m_AppOriginalItemID;
        }

        set
        {
            m_AppOriginalItemID = value;
        }
    }

    public int AppRecipientUserID
    {
        get
        {
            return m_AppRecipientUserID;
        }

        set
        {
            m_AppRecipientUserID = value;
        }
    }

    public string RecipientUserID
    {
        get
        {
            return m_RecipientUserID;
        }

        set
        {
            m_RecipientUserID = value;
        }
    }

    public int CopyEmailToSeller
    {
        get
        {
            return m_CopyEmailToSeller;
        }

        set
        {
            m_CopyEmailToSeller = value;
        }
    }

    /// <summary>
    /// SellerUserID is a string ID stored separately from the integer SellerDBID, and neither is
    /// derived from the other.
    /// </summary>
    public string SellerUserID
    {
        get
        {
            return m_SellerUserID;
        }

        set
        {
            m_SellerUserID = value;
        }
    }

    #endregion Properties
}
