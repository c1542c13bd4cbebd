/*
 * Describes the filter behind a search result list: a DataSourceType from the nested enum, an
 * EbaySessionManager, and an LLBLGen RelationPredicateBucket exposed as FilterEntities. As shown,
 * both constructors leave every field unassigned, both GetFilterForDbView overloads and GetIDField
 * return null, the two LoadSearchFilterIds methods return at once, and IsEmpty is always true.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ElviZa.BLL.Managers;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Data.DataClasses
{
    public class  SearchResultFilterData
    {
        private List<int>                                _listFilterIDs;
        private DataSourceType                           _DataSource;
        private EbaySessionManager                       _Esm;
        public RelationPredicateBucket FilterEntities { get; set; }
        public SearchResultFilterData(EbaySessionManager x_Esm, DataSourceType x_DataSource)
        {
        }
        public SearchResultFilterData(EbaySessionManager x_Esm, DataSourceType x_DataSource, RelationPredicateBucket x_FilterEntities)
        {
        }
        public RelationPredicateBucket GetFilterForDbView()
        {
            return(null);
        }
        public RelationPredicateBucket GetFilterForDbView(int x_Page, int x_PageSize)
        {
            return(null);
        }
        private EntityField2 GetIDField()
        {
            return(null);
        }
        public void LoadSearchFilterIdsAsync()
        {
        }
        public void LoadSearchFilterIds()
        {
        }
        /// <summary>
        /// Unknown is pinned to 0, so an unassigned DataSourceType field reads as Unknown; later
        /// members count up from 1 in declaration order, so inserting one shifts the values of all
        /// that follow, which matters wherever these numbers are stored.
        /// </summary>
        public enum DataSourceType
        {             Unknown= 0,    
            FMdiAppOrders,
            FMdiSales,
            FMdiStockItems,
            FMdiAuctionList,
            FMdiPayments,
            FMdiBuyers,
            FMdiEmails,
            FMdiSupplierOrders,
            FMDICreditNotes,
            FMDIOffers,
            FMDIReturnedOrders,
            FMdiShippingNotes,
        }
        public bool                 IsEmpty { get { return true; } }
    }
}
