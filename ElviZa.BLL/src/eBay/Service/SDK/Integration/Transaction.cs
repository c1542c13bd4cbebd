/*
 * Transaction is a mutable holder that wraps an SDK TransactionType. It adds integer keys for its
 * item, buyer, user and shipping details, plus string item and buyer IDs and a currency code. Its
 * properties are bare get/set pairs, and both constructors leave every field at zero or null.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration;

public class Transaction : ITransaction
{
    #region Member Variables

    private int m_DBID;
    private int m_EnvironmentDBID;
    private int m_SiteID;
    private int m_UserDBID;
    private int m_ItemDBID;
    private TransactionType m_TransactionInfo;
    private int m_BuyerDBID;
    private int m_ShippingDetailsDBID;
    /// <summary>
    /// CurrencyCode is a free string, not a CurrencyCodeType, so any text, including null, is
    /// accepted with no check against TransactionInfo.
    /// </summary>
    private string m_CurrencyCode;
    private string m_ItemID;
    private string m_BuyerID;

    #endregion

    #region Constructor

    public Transaction()
    {
    }

    /// <summary>
    /// The DBID argument is not stored; assign the DBID property to set m_DBID.
    /// </summary>
    public Transaction(int DBID)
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

    public int ItemDBID
    {
        get
        {
            return m_ItemDBID;
        }

        set
        {
            m_ItemDBID = value;
        }
    }

    /// <summary>
    /// Stores the reference given, with no null check; on a new Transaction this returns null.
    /// </summary>
    public TransactionType TransactionInfo
    {
        get
        {
            return m_TransactionInfo;
        }

        set
        {
            m_TransactionInfo = value;
        }
    }

    public int BuyerDBID
    {
        get
        {
            return m_BuyerDBID;
        }

        set
        {
            m_BuyerDBID = value;
        }
    }

    public int ShippingDetailsDBID
    {
        get
        {
            return m_ShippingDetailsDBID;
        }

        set
        {
            m_ShippingDetailsDBID = value;
        }
    }

    public string CurrencyCode
    {
        get
        {
            return m_CurrencyCode;
        }

        set
        {
            m_CurrencyCode = value;
        }
    }

    /// <summary>
    /// ItemID and BuyerID are strings kept apart from the integer ItemDBID and BuyerDBID; changing
    /// one does not change the other.
    /// </summary>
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

    public string BuyerID
    {
        get
        {
            return m_BuyerID;
        }

        set
        {
            m_BuyerID = value;
        }
    }

    #endregion Properties
}
