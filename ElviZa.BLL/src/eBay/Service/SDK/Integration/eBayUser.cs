/*
 * eBayUser is a mutable holder that wraps an SDK UserType. It adds integer keys for the user, an
 * integer role, and keys for three address records: registration, buyer shipping and seller
 * payment. Each property reads or writes its own field with no checks, and both constructors leave
 * all fields at zero or null.
 */
using eBay.Service;
using eBay.Service.Core;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using eBay.Service.Call;

namespace eBay.Service.SDK.Integration;

public class eBayUser : IeBayUser
{
    #region Member Variables

    private int m_SellerPaymentAddressDBID;
    private int m_DBID;
    private int m_EnvironmentDBID;
    private int m_SiteID;
    private int m_UserDBID;
    /// <summary>
    /// The role is a bare int; the code here assigns no meaning to particular values, and a new
    /// instance holds 0.
    /// </summary>
    private int m_DbUserRole;

    private UserType m_eBayUserInfo;

    private int m_RegistrationAddressDBID;

    private int m_BuyerShippingAddressDBID;

    #endregion

    #region Constructor

    public eBayUser()
    {
    }

    /// <summary>
    /// The DBID argument is not stored, so m_DBID stays 0 until the DBID property is set.
    /// </summary>
    public eBayUser(int DBID)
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

    public int DbUserRole
    {
        get
        {
            return m_DbUserRole;
        }

        set
        {
            m_DbUserRole = value;
        }
    }

    /// <summary>
    /// Returns the UserType reference held, which is null on a new instance; setting it does not
    /// update any of the DBID keys.
    /// </summary>
    public UserType eBayUserInfo
    {
        get
        {
            return m_eBayUserInfo;
        }

        set
        {
            m_eBayUserInfo = value;
        }
    }

    public int RegistrationAddressDBID
    {
        get
        {
            return m_RegistrationAddressDBID;
        }

        set
        {
            m_RegistrationAddressDBID = value;
        }
    }

    public int BuyerShippingAddressDBID
    {
        get
        {
            return m_BuyerShippingAddressDBID;
        }

        set
        {
            m_BuyerShippingAddressDBID = value;
        }
    }

    public int SellerPaymentAddressDBID
    {
        get
        {
            return m_SellerPaymentAddressDBID;
        }

        set
        {
            m_SellerPaymentAddressDBID = value;
        }
    }

    #endregion
}
