using eBay.Service.Util;
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
    /// <summary>
    /// Listing details of one item, stored in their own row and linked to the item by ItemDBID and
    /// to the item row by DBID.
    /// </summary>
    public class ListingDetail : IListingDetail
    {
        /// <summary>
        /// -1 marks a detail not yet stored; the item loader and delete skip negative DBIDs.
        /// </summary>
        private int m_DBID = -1;
        private int m_EnvironmentDBID = -1;
        private int m_SiteID = -1;
        /// <summary>
        /// -1 means no parent; the item factory sets -2 while the parent item has no DBID yet.
        /// </summary>
        private int m_ItemDBID = -1;
        private string m_ItemID = null;
        private ListingDetailsType m_ListingDetailInfo = null;

        public ListingDetail()
        {
        }

        public ListingDetail(int DBID)
        {
            this.m_DBID = DBID;
        }

        #region IObject member

        /// <summary>
        /// Gets and sets the dbid of this object
        /// </summary>
        public int DBID
        {
            get { return m_DBID; }
            set { m_DBID = value; }
        }

        /// <summary>
        /// Gets and sets the dbid of this object's environment
        /// </summary>
        public int EnvironmentDBID
        {
            get { return m_EnvironmentDBID; }
            set { m_EnvironmentDBID = value; }
        }

        /// <summary>
        /// Gets and sets the dbid of this object's eBay site
        /// </summary>
        public int SiteID
        {
            get { return m_SiteID; }
            set { m_SiteID = value; }
        }

        /// <summary>
        /// Gets and sets the dbid of this object's parent Item
        /// </summary>
        public int ItemDBID
        {
            get { return m_ItemDBID; }
            set { m_ItemDBID = value; }
        }

        /// <summary>
        /// Gets and sets the ID of this object's parent Item
        /// </summary>
        public string ItemID
        {
            get { return m_ItemID; }
            set { m_ItemID = value; }
        }

        #endregion

        #region ListingDetail member
        /// <summary>
        /// Gets or sets the ListingDetail
        /// </summary>
        public ListingDetailsType ListingDetailInfo
        {
            get { return m_ListingDetailInfo; }
            set { m_ListingDetailInfo = value; }
        }
        #endregion
    }
}
