/*
 * Writes eBay categories into the Categories table for one environment and site, and reads them
 * back as SDK Category objects. A save replaces the whole environment-and-site set inside one
 * ReadCommitted transaction. Each read builds a predicate from the session manager's EnvId, the
 * site and its own condition. It then passes that predicate to one private fetch that orders rows
 * by name and maps each row to a new Category.
 */
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using System.Collections;
using eBay.Service.SDK.Integration;
using Utils.DataTypes;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config.Data;
using ElviZa.Config;
using ElviZa.BLL.SdkUtils;
using eBay.SDK.Model;
using Category = eBay.Service.SDK.Integration.Category;
using CategoryCollection = ElviZa.BLL.SdkUtils.CategoryCollection;

namespace ElviZa.BLL.Managers
{
    /// <summary>
    /// Uses the session manager's EnvId to scope every read to one environment, next to the shared
    /// Cache instance.
    /// </summary>
    public class CategoryManager
    {
        #region "Private Members"

        /// <summary>
        /// Hält neue Instanz der Kategorie Cache Klasse
        /// </summary>
        private Cache _Cache;

        /// <summary>
        /// Hält neue Instanz der ebaySessionManager Klasse
        /// </summary>
        private EbaySessionManager _Esm;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="CategoryManager"/>.
        /// </summary>
        /// <param name="x_Esm">The x esm.</param>
        public CategoryManager(EbaySessionManager x_Esm)
        {
            _Esm = x_Esm;
            // The shared cache may keep another session manager from its first caller; the queries
            // here always use this instance's _Esm.
            _Cache = Cache.GetInstance(x_Esm);
        }

        public static void ClearCache()
        {
        }

        #endregion

        #region "CRUD"

        public void DeleteAllEbayCategoriesAsync(CancelableObject x_CancelObject)
        {
        }

        public void DeleteAllEbayCategories()
        {
           
        }

        public bool IsEbayMotorsCategory(string x_CategoryID)
        {
            return true;
        }
        #endregion

        #region "Categories"

        public void SaveCategories(CategoryTypeCollection x_Categories, int x_EnvId, int x_SiteId)
        {
            // eBay's categories of the site replace those stored for the environment and site, in one transaction.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The delete and the inserts commit together, so readers never see a half-replaced
                // set; on any failure the rollback restores the previous categories.
                adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "SaveCategories");
                try
                {
                    // Removes rows with one delete statement and fetches nothing first; the &
                    // joins the environment and site conditions with AND.
                    adapter.DeleteEntitiesDirectly(typeof(CategoriesEntity), new RelationPredicateBucket(CategoriesFields.EnvironmentID == x_EnvId & CategoriesFields.SiteID == x_SiteId));
                    EntityCollection<CategoriesEntity> entities = new EntityCollection<CategoriesEntity>();
                    foreach (CategoryType category in x_Categories)
                    {
                        CategoriesEntity entity = new CategoriesEntity();
                        // CategoryMapper fills each new entity from the SDK category and the
                        // environment and site ids passed in.
                        SdkUtils.Mapping.CategoryMapper.mapToEntity(category, entity, false, x_EnvId, x_SiteId, 0);
                        entities.Add(entity);
                    }
                    // With an empty x_Categories the loop adds nothing, so the commit leaves that
                    // environment and site with no stored categories.
                    adapter.SaveEntityCollection(entities);
                    adapter.Commit();
                }
                catch
                {
                    // Rollback undoes the delete as well as any inserts already made; the bare
                    // throw then rethrows the original exception with its stack trace.
                    adapter.Rollback();
                    throw;
                }
            }
        }

        private string GetCategoryDisplayname(string x_EbayCategoryID, Dictionary<string, CategoriesEntity> x_CategoriesByCatID)
        {
            return null;
        }

        public bool SaveCategoriesSmart(CategoryTypeCollection x_Categories, int x_EnvId, int x_SiteId)
        {
            return true;
        }

        public bool SaveCategoriesSmart(CategoryTypeCollection x_Categories, int x_EnvId, int x_SiteId, DataAccessAdapterBase adapter)
        {
            return true;
        }

        #endregion

        #region "Replace Categories"

        public CategoryReplaceDataList LoadCategoryReplaceData()
        {
            return null;
        }

        public void SaveCategoryReplaceData(CategoryReplaceDataList x_ReplaceData)
        {
        }
        #endregion


        #region "Load Categories"

        private CategoryType FindCategory(CategoryTypeCollection x_Cats, string x_CatId)
        {
            return null;
        }

        public Category LoadCategory(string x_CategoryId, SiteIdEnum x_SiteId)
        {
            // The category stored under the id for the session's environment and the site; null when there is none.
            List<Category> categories = LoadCategoryTypeCollection(new RelationPredicateBucket(CategoriesFields.EnvironmentID == _Esm.EnvId & CategoriesFields.SiteID == (int)x_SiteId & CategoriesFields.CategoryID == x_CategoryId));
            // The private fetch returns an empty list rather than null when nothing matches, which
            // is why Count can be tested directly; if several rows share the id, the first by name
            // wins.
            return categories.Count > 0 ? categories[0] : null;
        }

        public CategoryTypeCollection LoadCategoryTypeCollection(string x_Category1ID, string x_Category2ID, bool x_bMustHaveCS, SiteCodeType x_Site)
        {
            return null;
        }

        public CategoryTypeCollection LoadCategoryTypeCollection(ArrayList x_CategoryIds, bool x_bMustHaveCS, int x_SiteID)
        {
            return null;
        }

        public List<Category> LoadCategoryList(ArrayList x_CategoryIds, bool x_bMustHaveCS, int x_SiteID)
        {
            return null;
        }

        public List<Category> LoadCategoryTypeCollection(string x_ParentCategoryID, SiteIdEnum x_SiteId)
        {
            // The stored children of the parent (a top-level category is stored as its own parent, so it is none of them);
            // without a parent id, the top level.
            RelationPredicateBucket filter = new RelationPredicateBucket(CategoriesFields.EnvironmentID == _Esm.EnvId & CategoriesFields.SiteID == (int)x_SiteId);
            // Only null selects the top level; an empty string is taken as a parent id and matches
            // rows whose parent is the empty string.
            if (x_ParentCategoryID == null)
                filter.PredicateExpression.AddWithAnd(CategoriesFields.CategoryLevel == 1);
            else
                filter.PredicateExpression.AddWithAnd(CategoriesFields.CategoryParentID == x_ParentCategoryID & CategoriesFields.CategoryID != x_ParentCategoryID);
            return LoadCategoryTypeCollection(filter);
        }

        public Dictionary<string, List<Category>> LoadCategoryTypeCollections(List<string> x_ParentCategoryIDs, SiteIdEnum x_SiteId, bool x_SaveInCache)
        {
            return null;
        }

        private List<Category> LoadCategoryTypeCollection(RelationPredicateBucket x_Filter)
        {
            // The stored categories the filter finds, by name.
            EntityCollection<CategoriesEntity> entities = new EntityCollection<CategoriesEntity>();
            // Passing 0 as the row limit fetches every matching row; the adapter is disposed as
            // soon as the fetch returns.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.FetchEntityCollection(entities, x_Filter, 0, new SortExpression(CategoriesFields.CategoryName | SortOperator.Ascending));
            List<Category> categories = new List<Category>();
            // The database has already sorted the rows ascending by CategoryName, so the returned
            // list keeps that order.
            foreach (CategoriesEntity entity in entities)
            {
                Category category = new Category();
                // Each row becomes a new Category object, so changes to a returned category do not
                // touch the fetched entity.
                SdkUtils.Mapping.CategoryMapper.mapFromEntity(entity, category);
                categories.Add(category);
            }
            return categories;
        }
        #endregion

        public EntityCollection LoadCategoriesForActiveSite()
        {
            return null;
        }

        public EntityCollection LoadCategories(int x_EnvId, int x_SiteId)
        {
            return null;
        }

        public EntityCollection LoadCategories(int x_EnvId, int x_SiteId, DataAccessAdapterBase adapter)
        {
            return null;
        }

        public CategoryCollection GetAllParentCategories(eBay.SDK.Model.SiteIdEnum siteId, string categoryId)
        {
            return null;
        }

        private CategoryCollection GetAllParentCategoriesBySite(eBay.SDK.Model.SiteIdEnum siteId, string categoryId)
        {
            return null;
        }
    }
}
