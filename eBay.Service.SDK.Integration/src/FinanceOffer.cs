/*
 * Holds one finance offer record as plain properties: database key, environment key, site ID and
 * the FinanceOfferType payload that FinanceOfferFactory saves and loads.
 */
namespace eBay.Service.SDK.Integration
{
    public class FinanceOffer : IFinanceOffer
    {
        /// <summary>
        /// A -1 default marks a value not yet assigned; FinanceOfferFactory.SaveObject inserts when
        /// DBID is below zero.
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
        private eBay.Service.Core.Soap.FinanceOfferType m_FinanceOfferInfo = null;
        public eBay.Service.Core.Soap.FinanceOfferType FinanceOfferInfo
        {
            get { return m_FinanceOfferInfo; }
            set { m_FinanceOfferInfo = value; }
        }

        public FinanceOffer()
        {
        }

        public FinanceOffer(int DBID)
        {
            m_DBID = DBID;
        }
    }
}
