/*
 * Turns a collection of custom store categories into a DataTable with string columns Name, ID and
 * Level, with one row per category in collection order. A static method keyed by the user's
 * EBayUser value returns the cached table when one exists. Otherwise it fetches that user's store
 * category entities from the database.
 */
using System;
using System.Data;
using eBay.SDK.Model;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Managers;
using ElviZa.Config;

namespace eBay.SDK.Tool
{
    public class StoreCategoryTable
    {
        private DataTable mTable;

        private struct ColumnInfo
        {
            public string Name;
            public System.Type type;
            public ColumnInfo(string name, Type t)
            {
                Name = name;
                type = t;
            }
        }

        /// <summary>
        /// Shared schema set once by the static constructor; its order fixes the order of each
        /// row's values.
        /// </summary>
        private static ColumnInfo[] mSchemas;

        static StoreCategoryTable()
        {
            InitColumnTypes();
        }

        private static void InitColumnTypes()
        {
            mSchemas = new[]
            {
                 new ColumnInfo("Name", typeof(string))
                ,new ColumnInfo("ID", typeof(string))
                ,new ColumnInfo("Level", typeof(string))
            };
        }

        public DataTable Table
        {
            get { return mTable; }
        }

        public StoreCategoryTable(CustomCategoryCollection cats)
        {
            mTable = new DataTable();
            // The columns go on a copy of the empty table, which replaces mTable once it is
            // filled.
            DataTable dt = mTable.Copy();

            foreach (ColumnInfo schema in mSchemas)
            {
                DataColumn dc = dt.Columns.Add(schema.Name, schema.type);
            }

            foreach (CustomCategory cat in cats)
            {
                dt.Rows.Add(new object[] { cat.Name, cat.Id, cat.Level });
            }

            mTable = dt;
        }

        public static DataTable GetTable_oldxxx(DbuserEntity appUser)
        {
            DataTable dtReturn = new DataTable();

            // The cache is keyed by EBayUser, while the fetch filters by the user's ID.
            if (!Cache.getStoreCategoryTableCache().ContainsKey(appUser.EBayUser))
	        {
                PredicateExpression filter = new PredicateExpression();
                filter.AddWithAnd(EbaystorecategoryFields.DbuserId == appUser.ID);
                ElviZa.DAL.RelationClasses.EbaystorecategoryRelations relations
                    = new ElviZa.DAL.RelationClasses.EbaystorecategoryRelations();
                SortExpression sort = new SortExpression();
                // The older option table's level (Levle) has no column in this DAL's store categories: no sort by it.
                EntityCollection<EbaystorecategoryEntity> cats = new EntityCollection<EbaystorecategoryEntity>();
                // Loads every store category row whose DbuserId equals the user's ID; the adapter
                // is disposed after the fetch.
                using (DataAccessAdapterBase x_Adapter = DataAccessAdapterFactory.CreateAdapter())
                    x_Adapter.FetchEntityCollection(cats, new RelationPredicateBucket(filter));
            }
            else
            {
                dtReturn = Cache.getStoreCategoryTableCache()[appUser.EBayUser];
            }

            return dtReturn;
        }
    }
}
