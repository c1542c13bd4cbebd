/*
 * Category is a mutable holder that pairs an SDK CategoryType with integer database and
 * environment keys and a site number.
 */
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration;

public class Category : ICategory
{
    #region Member Variables

    private int m_EnvironmentDBID;
    private int m_SiteID;

    private CategoryType m_CategoryTypeInfo;
    private int m_DBID;

    #endregion

    #region Constructor

    /// <summary>
    /// Both constructors leave every field at its default, zero for the ints and null for
    /// CategoryTypeInfo; DBID is set only through its property.
    /// </summary>
    public Category()
    {
    }

    public Category(int DBID)
    {
    }

    #endregion Constructor

    #region Properties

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

    /// <summary>
    /// The getter and setter pass the reference through unchanged, with no null check.
    /// </summary>
    public CategoryType CategoryTypeInfo
    {
        get
        {
            return m_CategoryTypeInfo;
        }

        set
        {
            m_CategoryTypeInfo = value;
        }
    }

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

    #endregion Properties
}
