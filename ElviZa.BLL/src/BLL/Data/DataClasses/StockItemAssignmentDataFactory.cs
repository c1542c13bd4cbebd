/*
 * Offers static entry points for building a StockItemAssignmentData from different sources:
 * credit-note or transaction data tables, an eBay TransactionTypeCollection, LLBLGen entity
 * collections of orders, transactions or items, a single ItemsEntity, or explicit lists of
 * reference codes and titles. In the code shown each of them, and GetStockItemExcludeFieldList,
 * returns null, so callers receive no instance and must handle null.
 */
using System.Collections.Generic;

using eBay.Service.Core.Soap;

using ElviZa.BLL.Managers;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DataClasses.DataSets.CreditNotes;
using ElviZa.DataClasses.DataSets.Transactions;

namespace ElviZa.BLL.Data.DataClasses
{
    public class  StockItemAssignmentDataFactory
    {
        public static StockItemAssignmentData CreateByTransactions(CreditNoteDataTable x_Transactions, EbaySessionManager x_Esm)
        {
            return(null);
        }
        public static StockItemAssignmentData CreateByTransactions(TransactionDataTable x_Transactions, EbaySessionManager x_Esm)
        {
            return(null);
        }
        public static StockItemAssignmentData CreateByOrders(EntityCollection x_Orders, EbaySessionManager x_Esm)
        {
            return(null);
        }
        public static StockItemAssignmentData CreateByTransactions(TransactionTypeCollection x_Transactions, EbaySessionManager x_Esm)
        {
            return(null);
        }
        /// <summary>
        /// CreateByOrders, CreateByItems and this overload all take a non-generic EntityCollection,
        /// so the signature does not check which entity kind the collection holds; only the method
        /// name tells them apart.
        /// </summary>
        public static StockItemAssignmentData CreateByTransactions(EntityCollection x_Transactions, EbaySessionManager x_Esm)
        {
            return(null);
        }
        public static StockItemAssignmentData CreateByItem(ItemsEntity x_Item, EbaySessionManager x_Esm)
        {
            return(null);
        }
        public static StockItemAssignmentData CreateByItems(EntityCollection x_Items, EbaySessionManager x_Esm)
        {
            return(null);
        }
        /// <summary>
        /// The one overload taking plain lists, reference codes and titles passed as two separate
        /// parameters.
        /// </summary>
        public static StockItemAssignmentData Create(List<string> x_RefCodes, List<string> x_Titles, EbaySessionManager x_Esm)
        {
            return(null);
        }
        private static SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList GetStockItemExcludeFieldList()
        {
            return null;
        }
    }
}
