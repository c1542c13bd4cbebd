using System;

using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration
{
    /// <summary> 
    /// Implement ITransaction interface. 
    /// Provides Transaction properties and methods. 
    /// </summary> 
    public class Transaction : ITransaction 
    {
        /// <summary> 
        /// Construct a new Transaction object 
        /// </summary> 
        public Transaction()
        { 
        } 
        /// <summary> 
        /// Construct a new Transaction object with 
        /// the specified DBID value. 
        /// </summary> 
        public Transaction(int DBID)
        { 
            m_DBID = DBID; 
        } 
     
        /// <summary>
        /// -1 marks an unsaved transaction and unset links; the factory loads a linked buyer or
        /// shipping detail only when its DBID is above 0.
        /// </summary>
        private int m_DBID = -1;
        private int m_EnvironmentDBID = -1;
        private int m_SiteID = -1;
        private int m_UserDBID = -1;
        private int m_ItemDBID = -1;
        private TransactionType m_TransactionInfo = null;
        private int m_BuyerDBID = -1;
        /// <summary>
        /// The factory sets this to the shipping detail's new DBID when that detail is saved, and
        /// back to -1 when it is deleted.
        /// </summary>
        private int m_ShippingDetailsDBID = -1;
        private String m_CurrencyCode = null;
        private String m_ItemID = null;
        private String m_BuyerID = null;
    
        /// <summary> 
        /// Get and set DBID for this Transaction data. 
        /// </summary> 
        public Int32 DBID 
        { 
            get { return m_DBID; } 
            set { m_DBID = value; } 
        } 
     
        /// <summary> 
        /// Get and set ID of the Environment 
        /// to which this Transaction data belongs. 
        /// </summary> 
        public Int32 EnvironmentDBID 
        { 
            get { return m_EnvironmentDBID; } 
            set { m_EnvironmentDBID = value; } 
        } 
     
        /// <summary> 
        /// Get and set Site ID for this Transaction data. 
        /// </summary> 
        public Int32 SiteID 
        { 
            get { return m_SiteID; } 
            set { m_SiteID = value; } 
        } 
     
        /// <summary> 
        /// Get and set the eBaySession DBID for this Transaction data 
        /// </summary> 
        public Int32 UserDBID 
        { 
            get { return m_UserDBID; } 
            set { m_UserDBID = value; } 
        }
     
        public Int32 ItemDBID
        { 
            get { return m_ItemDBID; } 
            set { m_ItemDBID = value; } 
        } 
     
        /// <summary> 
        /// Get and set Transaction information 
        /// for this Transaction instance 
        /// </summary> 
        public TransactionType TransactionInfo 
        { 
            get { return m_TransactionInfo; } 
            set { m_TransactionInfo = value; } 
        } 
 
        /// <summary>
        /// Get and set the DBID for the buyer of this transaction
        /// </summary>
        public Int32 BuyerDBID
        {
            get { return m_BuyerDBID; }
            set { m_BuyerDBID = value; }
        }

        /// <summary>
        /// Get and set the DBID for the ShippingDetailsDBID of the transaction
        /// </summary>
        public Int32 ShippingDetailsDBID
        {
            get { return m_ShippingDetailsDBID; }
            set { m_ShippingDetailsDBID = value; }
        }

        /// <summary> 
        /// Gets or sets the currency code of the transaction 
        /// </summary> 
        public String CurrencyCode 
        { 
            get { return m_CurrencyCode; } 
            set { m_CurrencyCode = value; } 
        }

        public String ItemID
        {
            get { return m_ItemID; }
            set { m_ItemID = value; }
        }

        public String BuyerID
        {
            get { return m_BuyerID; }
            set { m_BuyerID = value; }
        }
    }
}
