using System;

using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
    /// <summary>
    /// Implement IShippingDetail interface. 
    /// Provides ShippingDetail properties and methods. 
    /// </summary> 
    public class ShippingDetail : IShippingDetail 
    {
        /// <summary> 
        /// Construct a new ShippingDetail object 
        /// </summary> 
        public ShippingDetail()
        { 
        } 
        /// <summary> 
        /// Construct a new ShippingDetail object with 
        /// the specified DBID value. 
        /// </summary> 
        public ShippingDetail(int DBID)
        { 
            m_DBID = DBID; 
        } 
     
        /// <summary>
        /// All ids start at -1, meaning "not stored yet"; SaveObject on the factory inserts when
        /// DBID is negative.
        /// </summary>
        private int m_DBID = -1;
        private int m_EnvironmentDBID = -1;
        private int m_SiteID = -1;
        /// <summary>
        /// TransactionFactory stores -2 here when the owning transaction has no item DBID, so -1
        /// means only that it was never set.
        /// </summary>
        private int m_ItemDBID = -1;
        /// <summary>
        /// ShippingDetailFactory.SaveObject replaces a null ItemID with an empty string on this
        /// object before saving.
        /// </summary>
        private string m_ItemID = null;
        private ShippingDetailsType m_ShippingDetailInfo = null;
    
        /// <summary> 
        /// Get and set DBID for this ShippingDetail data. 
        /// </summary> 
        public Int32 DBID 
        { 
            get { return m_DBID; } 
            set { m_DBID = value; } 
        } 
     
        /// <summary> 
        /// Get and set ID of the Environment 
        /// to which this ShippingDetail data belongs. 
        /// </summary> 
        public Int32 EnvironmentDBID 
        { 
            get { return m_EnvironmentDBID; } 
            set { m_EnvironmentDBID = value; } 
        } 
     
        /// <summary> 
        /// Get and set Site ID for this ShippingDetail data. 
        /// </summary> 
        public Int32 SiteID 
        { 
            get { return m_SiteID; } 
            set { m_SiteID = value; } 
        } 

        /// <summary> 
        /// Get and set associated Item DBID 
        /// </summary> 
        public Int32 ItemDBID
        { 
            get { return m_ItemDBID; } 
            set { m_ItemDBID = value; } 
        }

        /// <summary> 
        /// Get and set associated Item ID 
        /// </summary> 
        public string ItemID
        {
            get { return m_ItemID; }
            set { m_ItemID = value; }
        }

        /// <summary> 
        /// Get and set ShippingDetail information 
        /// for this ShippingDetail instance 
        /// </summary> 
        public ShippingDetailsType ShippingDetailInfo 
        { 
            get { return m_ShippingDetailInfo; } 
            set { m_ShippingDetailInfo = value; } 
        } 
    }
};
