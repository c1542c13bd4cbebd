/*
 * Answers whether a resource is available for a site and group, using a flat list of
 * ResourceStateItem entries built on the first availability query. BuildIndex fills that list from
 * hard-coded entries per site, from database resources and their items, and from per-user resource
 * states, the last two read through BllCache. IsResourceStateAvailable scans the list in order and
 * lets the first entry matching group, optional resource and site decide, so the order in which
 * BuildIndex adds entries sets their precedence. ParseResourceGroup splits dotted group names into
 * a type and a postfix, and the support check, type lookup and list building all use it.
 * ResourceStateItem and its typed collection hold the entries.
 */
using System;
using System.Collections.Generic;

using eBay.Service.Core.Soap;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Managers
{
    public class ResourceStateManager
    {
        #region private fields
        /// <summary>
        /// Recreated by BuildIndex; the only entry written maps the Austria site plus "MaxPictures"
        /// to true.
        /// </summary>
        System.Collections.Hashtable _Index;
        /// <summary>
        /// Null until the first availability query builds it; later queries reuse it.
        /// </summary>
        ResourceStateItemCollection _items;
        #endregion

        #region singleton
        static ResourceStateManager _Instance;
        #endregion

        #region ctors
        /// <summary>
        /// a singleton ctor
        /// </summary>
        private ResourceStateManager() { }
        #endregion

        /// <summary>
        /// Created on first access and kept in a static field.
        /// </summary>
        public static ResourceStateManager Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new ResourceStateManager();
                return _Instance;
            }
        }
        /// <summary>
        /// Merges the resource item collections of every shipping service resource BllCache returns
        /// for the site and service type; no matching resources give an empty collection.
        /// </summary>
        public DbResourceItemCollection GetShippingServiceResourceItems(SiteCodeType x_SiteCode, string x_ShippingServiceType)
        {
            DbResourceCollection resources = BllCache.Instance.GetShippingServiceResources(x_SiteCode, x_ShippingServiceType);
            DbResourceItemCollection items = new DbResourceItemCollection();
            foreach (DbResourceEntity res in resources)
                items.Add(res.ResourceItemCollection);

            return items;
        }

        /// <summary>
        /// True only for groups ParseResourceGroup recognises; the parsed parts are discarded.
        /// </summary>
        public bool IsResourceSupported(string x_sResourceGroup)
        {
            string sType = null, sPostfix = null;

            return ParseResourceGroup(x_sResourceGroup, ref sType, ref sPostfix);
        }
        /// <summary>
        /// Splits a dotted group name, with &lt;pkg&gt; meaning Constants.Technical_Package.
        /// "&lt;pkg&gt;Service.Domestic.Std" gives the type "&lt;pkg&gt;Service.Std" and the
        /// postfix "&lt;pkg&gt;Service.Domestic.". "&lt;pkg&gt;Category.Books.Old" gives
        /// "&lt;pkg&gt;Category" and "&lt;pkg&gt;Category.Books.", while
        /// "&lt;pkg&gt;Category.Books" gives the same type with an empty postfix. Any other prefix,
        /// a name without a dot, or a Service name with only one dot returns false.
        /// </summary>
        public bool ParseResourceGroup(string x_sResourceGroup, ref string x_sType, ref string x_sPostfix)
        {
            int nPos;
            string prefix;

            // Both outputs are cleared first, so every false return leaves them null; a null
            // x_sResourceGroup throws at IndexOf right after this.
            x_sType = x_sPostfix = null;

            if ((nPos = x_sResourceGroup.IndexOf('.')) != -1)
            {
                prefix = x_sResourceGroup.Substring(0, nPos);
                if (prefix == Constants.Technical_Package + "Service")
                {
                    if ((nPos = x_sResourceGroup.IndexOf('.', nPos + 1)) != -1)
                    {
                        x_sType = prefix + x_sResourceGroup.Substring(nPos);
                        x_sPostfix = x_sResourceGroup.Substring(0, nPos + 1);
                        return true;
                    }
                }
                else if (prefix == Constants.Technical_Package + "Category")
                {
                    x_sType = prefix;
                    if ((nPos = x_sResourceGroup.IndexOf('.', nPos + 1)) != -1)
                        x_sPostfix = x_sResourceGroup.Substring(0, nPos + 1);
                    else
                        x_sPostfix = string.Empty;
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// a circular dependencie prevents to write the DAL-Dependend implementation of this function into ClassLibEaInt.
        /// </summary>
        public bool IsResourceStateAvailable(SiteCodeType x_Sitecode, string x_Group, string x_GroupPostfix, string x_Resource)
        {
            // Without an explicit default, a group with no matching entry counts as available.
            return IsResourceStateAvailable(x_Sitecode, x_Group, x_GroupPostfix, x_Resource, true);
        }
        /// <summary>
        /// a circular dependencie prevents to write the DAL-Dependend implementation of this function into ClassLibEaInt.
        /// </summary>
        public bool IsResourceStateAvailable(SiteCodeType x_Sitecode, string x_Group, string x_GroupPostfix, string x_Resource, bool x_Default)
        {
            // Returns the Available flag of the first matching entry, or x_Default when none
            // matches or x_Group is null or empty.
            int i;
            ResourceStateItem item;

            // BuildIndex runs only while _items is null, that is on the first query, so entries
            // added to BllCache afterwards are not picked up.
            if (_items == null)
                BuildIndex();

            if (string.IsNullOrEmpty(x_Group) == false)
            {
                // Group and postfix are compared as one string; for example, "AT" with an empty
                // postfix matches entries whose group is "AT".
                string sGroup = x_Group + x_GroupPostfix;
                // Comparing hash codes first skips most entries cheaply, and the string comparison
                // after it settles real matches, since different strings may share a hash.
                int n_GroupHash = sGroup.GetHashCode();

                for (i = 0; i < _items.Count; i++)
                {
                    item = _items[i];

                    if (item.Group.GetHashCode() != n_GroupHash || item.Group != sGroup)
                        continue;

                    // With an empty x_Resource any entry in the group matches. With a resource
                    // given, entries stored with an empty resource, such as the hard-coded
                    // "Escrow" ones, never match.
                    if (string.IsNullOrEmpty(x_Resource) == false)
                    {
                        int n_ResourceHash = x_Resource.GetHashCode();

                        if (item.Resource.GetHashCode() != n_ResourceHash || item.Resource != x_Resource)
                            continue;
                    }

                    // An entry for another site does not end the scan, because later entries may
                    // still match; global entries match every site.
                    if (item.SiteCode == SiteCodeType.IncludeGlobalIDs ||
                        item.SiteCode == x_Sitecode)
                        return item.Available;
                }
            }

            return x_Default;
        }

        /// <summary>
        /// Maps a parsed group type to the entity class behind it: the category type to
        /// CategoryEntity, and both shipping service kinds to DbShippingServiceEntity. Anything
        /// else, or a group that cannot be parsed, gives null.
        /// </summary>
        public Type GetResourceType(string x_sResourceGroup)
        {
            Type type;
            string sResourceType = null, sPostfix = null;

            if (ParseResourceGroup(x_sResourceGroup, ref sResourceType, ref sPostfix))
            {
                switch (sResourceType)
                {
                    case Constants.Technical_CategoryN:
                        type = typeof(CategoryEntity);
                        break;
                    case Constants.Technical_PackageService + "." + Constants.Technical_DomesticShippingService:
                        type = typeof(DbShippingServiceEntity);
                        break;
                    case Constants.Technical_PackageService + "." + Constants.Technical_InternationalShippingService:
                        type = typeof(DbShippingServiceEntity);
                        break;
                    default:
                        type = null;
                        break;
                }
            }
            else
                type = null;

            return type;
        }

        /// <summary>
        /// Because the scan takes the first match, InitResourceStateItemsForGermany's database
        /// entries for Austria and Switzerland come before those sites' hard-coded entries, and
        /// those sites get a second copy of them later. Global entries come last and answer only
        /// when no earlier entry matched.
        /// </summary>
        private void BuildIndex()
        {
            _Index = new System.Collections.Hashtable();
            _items = new ResourceStateItemCollection();

            //common:
            InitResourceStateItemsForGermany();
            InitResourceStateItemsForAustria();

            InitResourceStateItemsForSwitzerland();

            InitResourceStateItemsForUS();
            InitResourceStateItemsForUK();
            InitResourceStateItemsForAustralia();
            InitResourceStateItemsForItaly();
            InitResourceStateItemsForFrance();
            InitResourceStateItemsForSpain();
            InitResourceStateItemsForNetherlands();
            InitResourceStateItemsForCanada();
            InitResourceStateItemsForIreland();

            InitShippingServiceResources_All();
        }
        /// <summary>
        /// Adds no hard-coded entries, only the database-derived ones for Germany, Austria and
        /// Switzerland.
        /// </summary>
        private void InitResourceStateItemsForGermany()
        {
            InitShippingServiceResources(SiteCodeType.Germany);
            InitShippingServiceResources(SiteCodeType.Austria);
            InitShippingServiceResources(SiteCodeType.Switzerland);
        }
        /// <summary>
        /// Most entries here use the four-argument constructor, so the string is the group and the
        /// resource is empty; they answer lookups that pass a group and no resource.
        /// </summary>
        private void InitResourceStateItemsForAustria()
        {
            SiteCodeType siteid = SiteCodeType.Austria;
            // Throws NotSupportedException for sites without a country code, so only listed sites
            // may call it.
            string sCountry = GetCountryCodeForSite(siteid);
            ResourceStateItem item;

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "MaxPictures", "", true);
            _items.Add(item);
            _Index[siteid + "MaxPictures"] = true;
            item = new ResourceStateItem(siteid, "PictureFreeSize", "", false);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "PictureMaxOne", "", false);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoG", "", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "VideoS", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoGS", "", true);
            _items.Add(item);

            //Defines the special annotation "No Video"
            item = new ResourceStateItem(siteid, "VideoN", "", true);
            _items.Add(item);

            //Defines the special annotation "Video Compatible"
            item = new ResourceStateItem(siteid, "Video", "", true);
            _items.Add(item);
            #endregion pictures and video

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", false);
            _items.Add(item);
            #endregion

            #region nicht available
            item = new ResourceStateItem(siteid, "ItemWarrantyPeriodAustralia", "", false);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "ItemWarrantyDurationAustralia", "", false);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "ItemWarrantyTypeAustralia", "", false);
            _items.Add(item);
            #endregion

            // Austria's database entries were already added once by the Germany initializer; this
            // second set follows the hard-coded entries above.
            InitShippingServiceResources(siteid);

            #region Initialisieren des Resource-Status für die Kategorien
            // The group is the country code, here "AT", and the resource is "Duration".
            item = new ResourceStateItem(siteid, sCountry, "Duration", true);
            _items.Add(item);
            #endregion
        }
        /// <summary>
        /// Switzerland adds no country-keyed entries, so it needs no country code.
        /// </summary>
        private void InitResourceStateItemsForSwitzerland()
        {
            SiteCodeType siteid = SiteCodeType.Switzerland;

            ResourceStateItem item;

            #region COD
            item = new ResourceStateItem(siteid, "COD", "", false);
            _items.Add(item);
            #endregion

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", false);
            _items.Add(item);
            #endregion

            #region cbt
            item = new ResourceStateItem(siteid, "CharityBuyingTerms", "", true);
            _items.Add(item);
            #endregion cbt

            InitShippingServiceResources(siteid);
        }
        private void InitResourceStateItemsForUS()
        {
            InitResourceStateItemsForUS(SiteCodeType.US);
        }
        /// <summary>
        /// Adds the item type and escrow entries, both available, plus database and country-keyed
        /// Duration entries for the given site.
        /// </summary>
        private void InitResourceStateItemsForUS(SiteCodeType siteid)
        {
            ResourceStateItem item;
            string sCountry = GetCountryCodeForSite(siteid);

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);
            #endregion

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", true);
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);

            #region Initialisieren des Resource-Status für die Kategorien
            item = new ResourceStateItem(siteid, sCountry, "Duration", true);
            _items.Add(item);
            #endregion
        }
        /// <summary>
        /// Besides picture, video and escrow entries, adds country-keyed Duration and ReturnMethod,
        /// a category-keyed warranty entry and the feedback-scale entry.
        /// </summary>
        private void InitResourceStateItemsForUK()
        {
            SiteCodeType siteid = SiteCodeType.UK;
            ResourceStateItem item;
            string sCountry = GetCountryCodeForSite(siteid);

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoG", "", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "VideoS", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoGS", "", true);
            _items.Add(item);
            #endregion

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", true);
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);

            #region Initialisieren des Resource-Status für die Kategorien
            item = new ResourceStateItem(siteid, sCountry, "Duration", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, sCountry, "ReturnMethod", true);
            _items.Add(item);
            // Warranty Status for ebayMotors must be "False" for UK
            item = new ResourceStateItem(siteid, Constants.Technical_Category, Constants.EbayMotors, "ItemWarranty", false);
            _items.Add(item);
            #endregion

            #region "Happy Meter Feedback Scale" (UK only)
            item = new ResourceStateItem(siteid, "FeedbackScale", "", true);
            _items.Add(item);
            #endregion "Happy Meter Feedback Scale" (UK only)
        }
        /// <summary>
        /// Same layout as the UK set, except that the video entries are unavailable and there is no
        /// feedback-scale entry.
        /// </summary>
        private void InitResourceStateItemsForAustralia()
        {
            SiteCodeType siteid = SiteCodeType.Australia;
            ResourceStateItem item;
            string sCountry = GetCountryCodeForSite(siteid);

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoG", "", false);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "VideoS", "", false);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoGS", "", false);
            _items.Add(item);
            #endregion

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", true);
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);

            #region Initialisieren des Resource-Status für die Kategorien
            item = new ResourceStateItem(siteid, sCountry, "Duration", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, sCountry, "ReturnMethod", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, Constants.Technical_Category, Constants.EbayMotors, "ItemWarranty", false);
            _items.Add(item);
            #endregion
        }
        /// <summary>
        /// Italy gets no country-keyed entries, so it never calls GetCountryCodeForSite.
        /// </summary>
        private void InitResourceStateItemsForItaly()
        {
            SiteCodeType siteid = SiteCodeType.Italy;
            ResourceStateItem item;

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoG", "", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "VideoS", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoGS", "", true);
            _items.Add(item);
            #endregion

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", true);
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);
        }
        /// <summary>
        /// Like the UK set without feedback scale, plus an unavailable PictureSizes entry, and with
        /// the eBay Motors warranty entry available.
        /// </summary>
        private void InitResourceStateItemsForFrance()
        {
            SiteCodeType siteid = SiteCodeType.France;
            ResourceStateItem item;
            string sCountry = GetCountryCodeForSite(siteid);

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoG", "", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "VideoS", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoGS", "", true);
            _items.Add(item);
            #endregion

            item = new ResourceStateItem(siteid, "PictureSizes", "", false);
            _items.Add(item);

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", true);
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);

            #region Initialisieren des Resource-Status für die Kategorien (vereinfacht für "FR,all"==>"FR")
            item = new ResourceStateItem(siteid, sCountry, "Duration", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, sCountry, "ReturnMethod", true);
            _items.Add(item);

            // Warranty Status for ebayMotors must be "True" for France
            item = new ResourceStateItem(siteid, Constants.Technical_Category, Constants.EbayMotors, "ItemWarranty", true);
            _items.Add(item);
            #endregion
        }
        private void InitResourceStateItemsForSpain()
        {
            SiteCodeType siteid = SiteCodeType.Spain;
            ResourceStateItem item;

            #region pictures and video
            item = new ResourceStateItem(siteid, "ItemType", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoG", "", true);
            _items.Add(item);
            item = new ResourceStateItem(siteid, "VideoS", "", true);
            _items.Add(item);

            item = new ResourceStateItem(siteid, "VideoGS", "", true);
            _items.Add(item);
            #endregion

            #region escrow
            item = new ResourceStateItem(siteid, "Escrow", "", true);
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);

            #region Initialisieren des Resource-Status für die Kategorien
            // Marks flat-rate local shipping as available for all categories on this site.
            item = new ResourceStateItem(siteid, Constants.Technical_Category, Constants.AllCategories, "ShippingFlatRateLocal", true);
            _items.Add(item);
            #endregion
        }
        /// <summary>
        /// Netherlands, and Canada below, get only database-derived entries.
        /// </summary>
        private void InitResourceStateItemsForNetherlands()
        {
            SiteCodeType siteid = SiteCodeType.Netherlands;

            InitShippingServiceResources(siteid);
        }
        private void InitResourceStateItemsForCanada()
        {
            SiteCodeType siteid = SiteCodeType.Canada;

            InitShippingServiceResources(siteid);
        }
        private void InitResourceStateItemsForIreland()
        {
            SiteCodeType siteid = SiteCodeType.Ireland;
            ResourceStateItem item;

            #region escrow
            item =
            new ResourceStateItem(
                siteid
               ,Constants.Technical_Category
               ,Constants.AllCategories      // Category => ALL
               ,Constants.EscrowResourcePath // Resource-Name => Escrow 
               ,true                         // Yes, available ...
                );
            _items.Add(item);
            #endregion

            InitShippingServiceResources(siteid);
        }
        /// <summary>
        /// Adds entries for database resources with no site, plus every user resource state, under
        /// the global site that matches all sites in lookups.
        /// </summary>
        private void InitShippingServiceResources_All()
        { InitShippingServiceResources(SiteCodeType.IncludeGlobalIDs); }

        /// <summary>
        /// Adds one entry for the duration path whose availability is whether a list was given,
        /// then one available entry per comma-separated value. For "3,5,7" that is the path itself
        /// (true) plus ".../3", ".../5" and ".../7". Null adds only the path, as unavailable, while
        /// an empty string adds the path plus one entry ending in "/".
        /// </summary>
        private void InitDuration(ResourceStateItemCollection x_Items, SiteCodeType x_SiteCode, Type x_Group, string x_GroupPostfix, string x_AllowedDurations)
        {
            String[] asValues;
            x_Items.Add(
                new ResourceStateItem(x_SiteCode, x_Group, x_GroupPostfix, Constants.CustomDurationChinesePath, x_AllowedDurations != null));
            if (x_AllowedDurations != null)
            {
                asValues = x_AllowedDurations.Split(new char[] { ',' });
                // Values are used as split, without trimming, so "3, 5" gives an entry ending in
                // "/ 5".
                foreach (String sValue in asValues)
                    x_Items.Add(
                        new ResourceStateItem(x_SiteCode, x_Group, x_GroupPostfix, Constants.CustomDurationChinesePath + "/" + sValue, true));
            }
        }
        /// <summary>
        /// Runs the site overload for every site in SiteCodeTypeCollection except the global one.
        /// </summary>
        private void InitShippingServiceResources()
        {
            foreach (SiteCodeType sitecode in SiteCodeTypeCollection.Instance)
                if (sitecode != SiteCodeType.IncludeGlobalIDs)
                    InitShippingServiceResources(sitecode);
        }
        /// <summary>
        /// Gathers entries in a local list and appends them to _items in one step at the end, after
        /// whatever the calling initializer has added so far.
        /// </summary>
        private void InitShippingServiceResources(SiteCodeType x_Site)
        {
            DbResourceCollection resources = BllCache.Instance.GetResources();
            ResourceStateItemCollection items = new ResourceStateItemCollection();
            ResourceStateItem item;

            // Resources with itmDBUSR set are skipped in this loop.
            foreach (DbResourceEntity res in resources)
            {
                // A resource without a site only matches the global site.
                if (res.itmDBUSR == null &&
                    ((x_Site == SiteCodeType.IncludeGlobalIDs && res.sidSITEs == null) ||
                     (res.sidSITEs != null && (SiteCodeType)res.sidSITEs == x_Site)))
                {
                    foreach (DbResourceItemEntity resI in res.ResourceItemCollection)
                    {
                        // One entry is added per RssItemCollection element. The group is the
                        // package name plus that element's rsiRSRCt, the resource is the full
                        // path, and availability is rstAVLBLs only when RisAVLBLe is set,
                        // otherwise false. Element 0 is read before the loop, so the collection
                        // must not be empty.
                        item = new ResourceStateItem(x_Site, res.Pkg, res.Pkg + res.RssItemCollection[0].rsiRSRCt, res.FullPath, resI.RisAVLBLe ? resI.rstAVLBLs : false);
                        items.Add(item);
                        // The duration resource also gets per-value entries from durALWRDs through
                        // InitDuration.
                        if (item.Resource == Constants.DurationResourcePath)
                            InitDuration(items, x_Site, Constants.Technical_Package , res.Pkg + res.RssItemCollection[0].rsiRSRCt, resI.durALWRDs);

                        for (int i = 1; i < res.RssItemCollection.Count; i++)
                        {
                            item = new ResourceStateItem(x_Site, res.Pkg, res.Pkg + res.RssItemCollection[i].rsiRSRCt, res.FullPath, resI.RisAVLBLe ? resI.rstAVLBLs : false);
                            items.Add(item);
                            if (item.Resource == Constants.DurationResourcePath)
                                InitDuration(items, x_Site, Constants.Technical_Package, res.Pkg + res.RssItemCollection[i].rsiRSRCt, resI.durALWRDs);
                        }
                    }
                }
            }

            // Shared across iterations. ParseResourceGroup resets both to null, and a group it
            // cannot parse becomes an empty string, since concatenating two null strings gives "".
            string prefix = null, postFix = null;
            foreach (DbResourceStateEntity res in BllCache.Instance.GetDbUserResourceStates())
            {
                // Disabled states become unavailable entries: all of them for the global site,
                // otherwise only those whose site equals x_Site. Enabled states become available
                // entries for every site passed in, whatever their own site.
                if (res.ResourceEntity.rscEnabled == 0)
                {
                    if (x_Site == SiteCodeType.IncludeGlobalIDs)
                    {
                        ParseResourceGroup(res.ResourceEntity.Pkg + res.ResourceEntity.RscName, ref prefix, ref postFix);
                        // The resource carries DbUserResourcePrefix before the full path, so these
                        // entries answer only lookups that pass that prefixed path.
                        items.Add(new ResourceStateItem(x_Site, prefix + postFix, Constants.DbUserResourcePrefix + res.ResourceEntity.FullPath, false));
                    }
                    else if (res.sidSITEs == x_Site)
                    {
                        ParseResourceGroup(res.ResourceEntity.Pkg + res.ResourceEntity.RscName, ref prefix, ref postFix);
                        items.Add(new ResourceStateItem(x_Site, prefix + postFix, Constants.DbUserResourcePrefix + res.ResourceEntity.FullPath, false));
                    }
                }
                else
                {
                    ParseResourceGroup(res.ResourceEntity.Pkg + res.ResourceEntity.RscName, ref prefix, ref postFix);
                    items.Add(new ResourceStateItem(x_Site, prefix + postFix, Constants.DbUserResourcePrefix + res.ResourceEntity.FullPath, true));
                }
            }

            _items.AddRange(items);
        }
        /// <summary>
        /// Canada and CanadaFrench share "CA"; any site not listed, the global one included, throws
        /// NotSupportedException.
        /// </summary>
        private string GetCountryCodeForSite(SiteCodeType x_Site)
        {
            switch (x_Site)
            {
                case SiteCodeType.Germany:
                    return "DE";

                case SiteCodeType.Switzerland:
                    return "CH";

                case SiteCodeType.Australia:
                    return "AU";

                case SiteCodeType.Austria:
                    return "AT";

                case SiteCodeType.Belgium_Dutch:
                    return "BE_DE";

                case SiteCodeType.Belgium_French:
                    return "BE_FR";

                case SiteCodeType.Canada:
                case SiteCodeType.CanadaFrench:
                    return "CA";

                case SiteCodeType.France:
                    return "FR";

                case SiteCodeType.Italy:
                    return "IT";

                case SiteCodeType.Netherlands:
                    return "NL";

                case SiteCodeType.Spain:
                    return "ES";

                case SiteCodeType.UK:
                    return "GB";

                case SiteCodeType.US:
                    return "US";

                default:
                    throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// One availability flag for a site, group and resource; lookups compare Group and Resource as
    /// exact, case-sensitive strings.
    /// </summary>
    public class ResourceStateItem
    {
        public SiteCodeType SiteCode;
        public string Group;
        public string Resource;

        public bool Available;

        public ResourceStateItem()
        {
        }
        /// <summary>
        /// Group is the type's Name plus the postfix, and a null type throws.
        /// </summary>
        public ResourceStateItem(SiteCodeType x_SiteCode, Type x_Group, string x_GroupPostfix
                                    , string x_Resource, bool x_Available)
        {
            SiteCode = x_SiteCode;
            Group = x_Group.Name + x_GroupPostfix;
            Resource = x_Resource;
            Available = x_Available;
        }
        public ResourceStateItem(SiteCodeType x_SiteCode, string x_Group, string x_Resource, bool x_Available)
        {
            SiteCode = x_SiteCode;
            Group = x_Group;
            Resource = x_Resource;
            Available = x_Available;
        }
    }
    /// <summary>
    /// Represents a collection of ResourceState instances.
    /// </summary>
    public class ResourceStateItemCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Standard Constructor
        /// </summary>
        public ResourceStateItemCollection()
        {
        }

        /// <summary>
        /// Copy-Constructor
        /// </summary>
        /// <param name="resValue">An instance of ResourceStateCollection</param>
        public ResourceStateItemCollection(ResourceStateItemCollection resValue)
        {
            // Copies element references, so both collections share the same items; a null argument
            // throws.
            this.AddRange(resValue);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resValue">An array of ResourceState instances</param>
        public ResourceStateItemCollection(ResourceStateItem[] resValue)
        {
            this.AddRange(resValue);
        }
        /// <summary>
        /// Gets and sets an elements of the collection.
        /// </summary>
        public ResourceStateItem this[int intIndex]
        {
            get { return (ResourceStateItem)(this.List[intIndex]); }
            // Setting replaces the reference at that index, and an index outside the list throws.
            set { this.List[intIndex] = value; }
        }

        /// <summary>
        /// Adds a ResourceState instance to the collection.
        /// </summary>
        /// <param name="resValue">An instance of ResourceState.</param>
        public int Add(ResourceStateItem resValue)
        {
            return (this.List.Add(resValue));
        }

        /// <summary>
        /// Adds an array of ResourceState instances to the collection.
        /// </summary>
        /// <param name="resValue">An array of ResourceState instances.</param>
        public void AddRange(ResourceStateItem[] resValue)
        {
            // A null array throws at Length.
            for (int i = 0; i < resValue.Length; i++)
                this.Add(resValue[i]);
        }

        /// <summary>
        /// Adds a collection of ResourceState instances to the collection
        /// </summary>
        /// <param name="resValue">An instance of ResourceStateCollection</param>
        public void AddRange(ResourceStateItemCollection resValue)
        {
            int i;

            for (i = 0; i < resValue.Count; i++)
                this.Add(resValue[i]);
        }

        /// <summary>
        /// Determines whether the specified instance of ResourceState is in the collection.
        /// </summary>
        /// <param name="resValue">An instance of ResourceState to locate.</param>
        public bool Contains(ResourceStateItem resValue)
        {
            // ResourceStateItem does not override Equals, so Contains, IndexOf and Remove match by
            // reference, not by field values.
            return (this.List.Contains(resValue));
        }

        /// <summary>
        /// Copies the elements of the ResourceStateCollection to an array , starting at a particular array index.
        /// </summary>
        /// <param name="resArray">The array that is the destination of the elements copied from ResourceStateCollection. The array must have zero-based indexing. </param>
        /// <param name="intIndex">The zero-based index in array at which copying begins. </param>
        public void CopyTo(ResourceStateItem[] resArray, int intIndex)
        {
            this.List.CopyTo(resArray, intIndex);
        }

        /// <summary>
        /// Searches for the specified ResourceState and returns the zero-based index of the first occurrence within the entire ResourceStateCollection 
        /// </summary>
        /// <param name="resValue">The ResourceState instance to locate in the ResourceStateCollection </param>
        public int IndexOf(ResourceStateItem resValue)
        {
            return (this.List.IndexOf(resValue));
        }

        /// <summary>
        /// Inserts an instance of ResourceState into ResourceStateCollection at the specified index
        /// position.
        /// </summary>
        /// <param name="intIndex">The zero-based index at which ResourceState should be inserted.</param>
        /// <param name="resValue">The instance of ResourceState to Insert.</param>
        public void Insert(int intIndex, ResourceStateItem resValue)
        {
            this.List.Insert(intIndex, resValue);
        }

        /// <summary>
        /// Gets an enumerator for the collection.
        /// </summary>
        /// <returns>An ResourceStateEnumerator instance</returns>
        public ResourceStateItemEnumerator GetEnumerator()
        {
            // The typed enumerator lets foreach yield ResourceStateItem without casting.
            return new ResourceStateItemEnumerator(this);
        }

        /// <summary>
        /// Removes an element from the collection.
        /// </summary>
        /// <param name="resValue">An instance of ResourceState.</param>
        public void Remove(ResourceStateItem resValue)
        {
            this.List.Remove(resValue);
        }
        /// <summary>
        /// Enumerator Class
        /// </summary>
        public class ResourceStateItemEnumerator : System.Collections.IEnumerator
        {
            private System.Collections.IEnumerator iEnBase;
            private System.Collections.IEnumerable iEnLocal;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="resMappings">An instance of ResourceStateCollection</param>
            public ResourceStateItemEnumerator(ResourceStateItemCollection resMappings)
            {
                // Wraps the enumerator CollectionBase provides; MoveNext, Reset and both Current
                // properties forward to it.
                this.iEnLocal = (System.Collections.IEnumerable)(resMappings);
                this.iEnBase = this.iEnLocal.GetEnumerator();
            }

            public ResourceStateItem Current
            {
                get
                {
                    return ((ResourceStateItem)(this.iEnBase.Current));
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return (this.iEnBase.Current);
                }
            }

            public bool MoveNext()
            {
                return (this.iEnBase.MoveNext());
            }

            bool System.Collections.IEnumerator.MoveNext()
            {
                return (this.iEnBase.MoveNext());
            }

            public void Reset()
            {
                this.iEnBase.Reset();
            }

            void System.Collections.IEnumerator.Reset()
            {
                this.iEnBase.Reset();
            }
        }
    }
}
