using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

using ElviZa.Config;

using ElviZa.BLL;
using log4net;

namespace ElviZa.BLL.Misc
{
    public class DbUtilFb
    {
        public static void TestAllQuerys()
            {
            }

        /// <summary>
        /// Always returns 0 whatever the query or transaction, so a caller cannot use the result to
        /// tell how many rows changed.
        /// </summary>
        public static int RunUpdate(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string query)
            {
            return 0;
            }

        /// <summary>
        /// The parameters in param are not read here, and the result is always 0.
        /// </summary>
        public static int RunUpdate(IDbConnection conn, string query, params object[] param)
            {
            return 0;
            }

        public static int RunUpdate(IDbConnection conn, string query)
            {
            return 0;
            }

        /// <summary>
        /// Same contract as the overload without a transaction: every argument is ignored and the
        /// count returned is 0.
        /// </summary>
        public static int RunUpdate(System.Data.IDbConnection conn, IDbTransaction trans, string query, params object[] param)
            {
            return 0;
            }

        /// <summary>
        /// Even with ignoreException false this overload throws nothing of its own and returns 0.
        /// Callers should not rely on an exception to detect a failed statement.
        /// </summary>
        public static int RunUpdate(System.Data.IDbConnection conn, IDbTransaction trans, string query, bool ignoreException, params object[] param)
            {
            return 0;
            }

        /// <summary>
        /// NOTE: The caller will need to release the reader so as to free up the connection.
        /// </summary>
        public static IDataReader RunQuery(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string query, params object[] param)
            {
            // Returns null, so a caller that releases the reader as the summary asks must check
            // for null first.
            return null;
            }

        public static IDbCommand CreateCommand(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string query, params object[] param)
            {
            // Returns null. Anything that executes or disposes the command must check for null
            // first.
            return null;
            }

        public static void AddColumnToTable(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string table, string column, string typeStr, bool acceptNULL)
            {
            }

        public static void DeleteColumn(System.Data.IDbConnection con, System.Data.IDbTransaction trans, string table, string column)
            {
            }

        public static void AlterColumn(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string table, string column, string typeStr, bool acceptNULL)
            {
            }

        public static void AddIndex(IDbConnection conn, IDbTransaction trans, string table, string indexname, string column, bool x_Unique, bool primary, bool ignoreErrors)
            {
            }

        public static void DropTable(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string table, bool ignoreErrors)
            {
            }

        public static void DropIndex(System.Data.IDbConnection conn, System.Data.IDbTransaction trans, string indexname, bool ignoreErrors)
            {
            }

        /// <summary>
        /// Always returns 0 for any generator name, so two calls can yield the same ID. Code that
        /// needs unique keys cannot rely on this value.
        /// </summary>
        public static int GenerateID(System.Data.IDbConnection conn, string x_GeneratorName)
            {
            return 0;
            }

        /// <summary>
        /// Returns null rather than an empty list when nothing is found, so iterating the result
        /// without a null check throws.
        /// </summary>
        public static List<string> GetIndexNamesForColumn(System.Data.IDbConnection con, System.Data.IDbTransaction trans, string x_Table, string x_Column)
            {
            return null;
            }

        public static DataTable GetMonitoring(System.Data.IDbConnection conn)
            {
            return null;
            }

        /// <summary>
        /// Reports true for any statement id, including ids that match no running statement.
        /// </summary>
        public static bool AbortStatement(System.Data.IDbConnection conn, int x_ID)
            {
            return true;
            }

        /// <summary>
        /// Returns null, not an empty dictionary. Callers that count or enumerate the groups must
        /// handle null.
        /// </summary>
        public static IdenticalFixedPriceItemsByHash GetIdenticalFixedPriceItemsByHash(System.Data.IDbConnection x_Con, GetIdenticalFixedPriceItemsOptions x_Options)
            {
            return null;
            }

        /// <summary>
        /// Returns true even for a null or empty id list.
        /// </summary>
        public static bool UpdateOrderVatAmount(System.Data.IDbConnection conn, List<int> x_OrderIds)
            {
            return true;
            }

        /// <summary>
        /// Returns null rather than an empty list, like the other index-name queries.
        /// </summary>
        public static List<string> GetAllIndexNames(System.Data.IDbConnection x_Connection)
            {
            return null;
            }

        public static List<string> GetIndexNamesFromTables(System.Data.IDbConnection x_Connection, List<string> x_Tables)
            {
            return null;
            }

        public static void RecalculateIndex(string x_Index, System.Data.IDbConnection x_Connection)
            {
            }

        /// <summary>
        /// The caller owns any reader this returns and must release it. Here it is null, so check
        /// for null first.
        /// </summary>
        public static IDataReader QueryCountForStockItemCommodityGroupFolders(System.Data.IDbConnection x_Connection, int x_EnvID)
            {
            return null;
            }

        // helper class for DbUtilFb.GetIdenticalFixedPriceItemsByHash
        public class GetIdenticalFixedPriceItemsOptions
            {
            /// <summary>
            /// These backing fields are never read or written. The properties below bypass them.
            /// </summary>
            private bool _bEbayUserMustBeIdentical;
            private bool _bTitleMustBeIdentical;
            private bool _bPriceMustBeIdentical;
            private bool _bSkuMustBeIdentical;
            private bool _bStockItemDBIDMustBeIdentical;

            /// <summary>
            /// Each getter always returns true and each setter discards its value. Every criterion
            /// therefore stays on, and options built from settings cannot relax the match.
            /// </summary>
            public bool EbayUserMustBeIdentical { get => true; set => _ = value; }
            public bool TitleMustBeIdentical { get => true; set => _ = value; }
            public bool PriceMustBeIdentical { get => true; set => _ = value; }
            public bool SkuMustBeIdentical { get => true; set => _ = value; }
            public bool StockItemDBIDMustBeIdentical { get => true; set => _ = value; }

            /// <summary>
            /// Any two option objects compare equal, even against null or another type. GetHashCode
            /// is not overridden to match, so hash-based collections keyed on these options behave
            /// inconsistently.
            /// </summary>
            public override bool Equals(object obj) => true;
            }

        // helper class for DbUtilFb.GetIdenticalFixedPriceItemsByHash
        public class IdenticalFixedPriceItemInfo
            {
            /// <summary>
            /// The constructor does not store its arguments in these fields.
            /// </summary>
            private int _iID;
            private string _sItemID;
            private int _iDbUserDBID;
            private int _iQuantitySold;

            public IdenticalFixedPriceItemInfo(int x_ID, string x_ItemID, int x_DbUserDBID, int x_QuantitySold)
                {
                }

            /// <summary>
            /// The getters return fixed defaults (0 or null) whatever was passed to the constructor
            /// or setter. ItemID is therefore null for every entry.
            /// </summary>
            public int ID { get => 0; set => _ = value; }
            public string ItemID { get => null; set => _ = value; }
            public int DbUserDBID { get => 0; set => _ = value; }
            public int QuantitySold { get => 0; set => _ = value; }
            }

        // helper class for DbUtilFb.GetIdenticalFixedPriceItemsByHash
        // TKEY = the computed hash key <string>, TVALUE = <List<IdenticalFixedPriceItemInfo>>
        public class IdenticalFixedPriceItemsByHash: Dictionary<string, List<IdenticalFixedPriceItemInfo>>
            {
            }

        public static void ResetStockItemHistory()
            {
                
                }

        #region LLBLGen 2.6

        public static void CreateComputedIndex(DataAccessAdapterBase x_Adapter, string x_Name, string x_Table, string x_Expression)
            {
            }

        public static void CreateIndex(DataAccessAdapterBase x_Adapter, string x_Name, string x_Table, string x_Column)
            {
            }

        public static void DropIndex(DataAccessAdapterBase x_Adapter, string x_Name)
            {
            }

        /// <summary>
        /// Returns null rather than a charset name, so string comparisons on the result need a null
        /// check.
        /// </summary>
        public static string GetDatabaseDefaultCharSet(System.Data.IDbConnection x_Connection)
            {
            return null;
            }

        /// <summary>
        /// Returns true for any connection string and key name, so a true result does not show that
        /// encryption started.
        /// </summary>
        public static bool BeginEncryptDatabase(string x_ConnectionString, string x_KeyName)
            {
            return true;
            }

        public static bool BeginEncryptDatabase(System.Data.IDbConnection x_Connection, string x_KeyName)
            {
            return true;
            }

        /// <summary>
        /// Like BeginEncryptDatabase, this always reports true.
        /// </summary>
        public static bool BeginDecryptDatabase(string x_ConnectionString)
            {
            return true;
            }

        public static bool BeginDecryptDatabase(System.Data.IDbConnection x_Connection)
            {
            return true;
            }

        #endregion
        }
}
