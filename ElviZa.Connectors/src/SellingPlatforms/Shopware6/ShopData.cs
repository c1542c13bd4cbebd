/*
 * Holds per-shop settings (version, delivery times, picture folder, root category and CMS page
 * IDs), which Shopware6Client.LoadShopConfiguration fills. It also keeps a two-stage ID cache
 * keyed first by entity type and then by an arbitrary key. AddToCache writes only to the draft
 * stage, and lookups check the draft first, then the saved stage. CommitDraft moves all draft
 * entries into the saved stage, and RollbackDraft empties the draft. Only CommitDraft creates a
 * type's saved stage, so lookups for a type need a commit first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Shopware6;

namespace ElviZa.Connectors.SellingPlatforms.Shopware6
{
    public partial class ShopData
    {
        #region Fields (App)

        /// <summary>
        /// Defaults to 6.2.0 until LoadShopConfiguration replaces it with the version the shop
        /// reports.
        /// </summary>
        public Utils.Sys.ProductVersion Version = new Utils.Sys.ProductVersion(6, 2, 0, Utils.Sys.ProductVersion.VersionPartType.SERVICE_PACK);

        /// <summary>
        /// LoadShopConfiguration fills this from GetDeliveryTimes, so the list is sorted ascending
        /// by minimum days.
        /// </summary>
        public List<DeliveryTime> DeliveryTimes = new List<DeliveryTime>();

        public string ProductPictureMediaFolderId;

        /// <summary>
        /// RootCategoryPath is the job's path or the version default, and it is the key that
        /// resolved RootCategoryId; CmsPageId comes from the CMS page lookup.
        /// </summary>
        public string RootCategoryId;
        public string CmsPageId;
        public string RootCategoryPath;
        #endregion Fields (App)
        #region Fields (Shop)

        /// <summary>
        /// Committed entries per entity type. A type's inner dictionary appears on its first
        /// CommitDraft and is never removed here.
        /// </summary>
        readonly Dictionary<ShopwareEntityType, Dictionary<object, string>> _SavedConfigCache = new Dictionary<ShopwareEntityType, Dictionary<object, string>>();
        /// <summary>
        /// Uncommitted entries per entity type. AddToCache creates the inner dictionary on demand,
        /// CommitDraft removes it and RollbackDraft only empties it.
        /// </summary>
        readonly Dictionary<ShopwareEntityType, Dictionary<object, string>> _DraftConfigCache = new Dictionary<ShopwareEntityType, Dictionary<object, string>>();

        #endregion Fields (Shop)

        #region Properties
        #endregion Properties
        #region Methods (App)

        /// <summary>
        /// Precondition: the type must already have a saved dictionary, or the indexer throws
        /// KeyNotFoundException. A key present in both stages returns the draft ID, and a key in
        /// neither returns null. Keys compare by their own Equals and GetHashCode, so a boxed 5 and
        /// "5" are different keys.
        /// </summary>
        public string GetCachedEntryID(ShopwareEntityType x_EntityType, object x_Key)
        {
            string xl_EntryID = null;
            Dictionary<object, string> xl_SavedConfigCache = _SavedConfigCache[x_EntityType];
            Dictionary<object, string> xl_DraftConfigCache = _DraftConfigCache.ContainsKey(x_EntityType) ? _DraftConfigCache[x_EntityType] : null;
            // With no draft dictionary the null-conditional yields null and ?? turns it into
            // false, so only the saved stage is consulted.
            bool xl_InDraftConfigCache = xl_DraftConfigCache?.TryGetValue(x_Key, out xl_EntryID) ?? false;
            // check the draft first because we haven't commited/synced it yet
            return xl_InDraftConfigCache || xl_SavedConfigCache.TryGetValue(x_Key, out xl_EntryID) ? xl_EntryID : null;
        }

        /// <summary>
        /// Saved IDs come first, then draft IDs, and a key present in both stages contributes two
        /// IDs. The precondition is the same as in GetCachedEntryID: without a saved dictionary for
        /// the type the indexer throws.
        /// </summary>
        public List<string> GetCachedEntryIDs(ShopwareEntityType x_EntityType)
        {
            Dictionary<object, string> xl_SavedConfigCache = _SavedConfigCache[x_EntityType];
            Dictionary<object, string> xl_DraftConfigCache = _DraftConfigCache.ContainsKey(x_EntityType) ? _DraftConfigCache[x_EntityType] : null;
            List<string> xl_Result = new List<string>(xl_SavedConfigCache.Values);
            if (xl_DraftConfigCache != null)
                xl_Result.AddRange(xl_DraftConfigCache.Values);
            return xl_Result;
        }
        /// <summary>
        /// Keys come in the same saved-then-draft order as GetCachedEntryIDs, with the same
        /// duplication across stages and the same precondition.
        /// </summary>
        public List<object> GetCachedEntryKeys(ShopwareEntityType x_EntityType)
        {
            Dictionary<object, string> xl_SavedConfigCache = _SavedConfigCache[x_EntityType];
            Dictionary<object, string> xl_DraftConfigCache = _DraftConfigCache.ContainsKey(x_EntityType) ? _DraftConfigCache[x_EntityType] : null;
            List<object> xl_Result = new List<object>(xl_SavedConfigCache.Keys);
            if (xl_DraftConfigCache != null)
                xl_Result.AddRange(xl_DraftConfigCache.Keys);
            return xl_Result;
        }
        /// <summary>
        /// Writes only to the draft and creates its dictionary on first use. A key already in the
        /// draft makes Add throw ArgumentException. A key that is only in the saved stage is
        /// accepted here and fails later in CommitDraft.
        /// </summary>
        public void AddToCache(ShopwareEntityType x_EntityType, object x_Key, string x_ID)
        {
            if (!_DraftConfigCache.ContainsKey(x_EntityType))
                _DraftConfigCache[x_EntityType] = new Dictionary<object, string>();
            Dictionary<object, string> xl_DraftConfigCache = _DraftConfigCache[x_EntityType];
            xl_DraftConfigCache.Add(x_Key, x_ID);
        }

        /// <summary>
        /// Every value must be a string or null, or the cast throws InvalidCastException. Entries
        /// added before a failing one stay in the draft, and duplicate keys throw as in the
        /// single-entry overload.
        /// </summary>
        public void AddToCache(ShopwareEntityType x_EntityType, IDictionary x_Data)
        {
            if (!_DraftConfigCache.ContainsKey(x_EntityType))
                _DraftConfigCache[x_EntityType] = new Dictionary<object, string>();
            Dictionary<object, string> xl_DraftConfigCache = _DraftConfigCache[x_EntityType];
            foreach (DictionaryEntry x_DataEntry in x_Data)
            {
                xl_DraftConfigCache.Add(x_DataEntry.Key, (string)x_DataEntry.Value);
            }
        }

        /// <summary>
        /// Moves every draft entry into the saved stage, creating saved dictionaries as needed.
        /// Committed types are removed from the draft only after the loop, because removing keys
        /// while enumerating _DraftConfigCache.Keys would throw InvalidOperationException. If a
        /// duplicate aborts the commit, entries already copied stay saved and the draft is left in
        /// place.
        /// </summary>
        public void CommitDraft()
        {
            List<ShopwareEntityType> xl_EntityTypesCommited = new List<ShopwareEntityType>();
            foreach (ShopwareEntityType x_EntityType in _DraftConfigCache.Keys)
            {
                if (!_SavedConfigCache.ContainsKey(x_EntityType))
                    _SavedConfigCache[x_EntityType] = new Dictionary<object, string>();
                Dictionary<object, string> xl_SavedConfigCache = _SavedConfigCache[x_EntityType];
                Dictionary<object, string> xl_DraftConfigCache = _DraftConfigCache[x_EntityType];
                foreach (object x_Key in xl_DraftConfigCache.Keys)
                {
                    try
                    {
                        xl_SavedConfigCache.Add(x_Key, xl_DraftConfigCache[x_Key]);
                    }
                    catch (Exception e1)
                    {
                        // The new exception's text keeps only the message of the duplicate-key
                        // error.
                        throw new Exception("Error! Duplicates detected after sync. This is not supposed to happen. Maybe too many parallel imports are running? Refer to AS SC Shop WIKI (FAQ) for more information. Original error: " + e1.Message);
                    }
                }
                xl_DraftConfigCache.Clear();
                xl_EntityTypesCommited.Add(x_EntityType);
            }
            foreach (ShopwareEntityType x_EntityType in xl_EntityTypesCommited)
                _DraftConfigCache.Remove(x_EntityType);
        }

        /// <summary>
        /// Empties each draft dictionary but keeps it, so later lookups fall through to the saved
        /// stage; saved entries are untouched.
        /// </summary>
        public void RollbackDraft()
        {
            foreach (Dictionary<object, string> xl_DraftConfigCache in _DraftConfigCache.Values)
            {
                xl_DraftConfigCache.Clear();
            }
        }

        #endregion Methods (App)
    }
}
