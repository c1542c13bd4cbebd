/*
 * Groups lookup tables of StockItemEntity objects and their database ids, keyed by title,
 * reference code, title with wildcards and id, plus a count per reference code, alongside an
 * EbaySessionManager. In the code shown, the constructor and Clear leave these tables untouched,
 * every GetStockItem lookup returns null and CheckStockItemStillExists returns true.
 */
using System.Collections.Generic;

using ElviZa.BLL.Managers;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

using eBay.Service.Core.Soap;


namespace ElviZa.BLL.Data.DataClasses
{
    public class  StockItemAssignmentData
    {
        private EbaySessionManager                                              _EbaySessionMgr;
        /// <summary>
        /// None of the eight dictionaries is assigned by the constructor, so on a new instance they
        /// are all null; callers that fill or read them must first assign instances, and because
        /// the setters are public a whole table can be swapped at once.
        /// </summary>
        public Dictionary<string , StockItemEntity> StockItemsByTitle { get; set; }
        public Dictionary<string , StockItemEntity> StockItemsByRefCode { get; set; }
        public Dictionary<string , StockItemEntity> StockItemsByTitleWithWildcards { get; set; }
        public Dictionary<int , StockItemEntity> StockItemsById { get; set; }
        public Dictionary<string , int> StockItemCountByRefCode { get; set; }
        public Dictionary<string , int> StockItemDBIDsByRefCode { get; set; }
        public Dictionary<string , int> StockItemDBIDsByTitle { get; set; }
        public Dictionary<string , int> StockItemDBIDsByTitleWithWildcards { get; set; }
        public StockItemAssignmentData(EbaySessionManager x_Esm)
        {
        }
        public void Clear()
        {
        }
        public StockItemEntity GetStockItemByRefCode(string x_RefCode)
        {
            return(null);
        }
        public StockItemEntity GetStockItemByDBID(int x_StockItemDBID)
        {
            return(null);
        }
        public StockItemEntity GetStockItemByDBID(int x_StockItemDBID, bool x_ForceLoad)
        {
            return(null);
        }
        public StockItemEntity GetStockItemByItemTitle(string x_Title)
        {
            return(null);
        }
        private bool CheckStockItemStillExists(StockItemEntity x_StockItem)
        {
            return true;
        }
    }
}
