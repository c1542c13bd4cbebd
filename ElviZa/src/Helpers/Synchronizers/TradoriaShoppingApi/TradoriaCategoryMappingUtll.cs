/*
 * Keeps Tradoria categories parsed from an XML string in a flat list and in two dictionaries over
 * the same objects: one keyed by category ID and one keyed by a "name|parentID" string.
 * UpdateTradoriaCategories parses the XML, resets all three collections through Clear and passes
 * each parsed category to AddTradoriaCategory, which keeps the list and the dictionaries in step.
 * Lookups either scan the list by GroupDBID or query the name-and-parent dictionary. The
 * collections start out null, so Clear or UpdateTradoriaCategories must run before
 * AddTradoriaCategory or GetTradoriaCategoryFromName.
 */
using ElviZa.BLL.Managers;
using System;
using System.Collections.Generic;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.TradoriaShoppingApi
{
    public class TradoriaCategoryMappingUtil
    {
        /// <summary>
        /// Holds every added category, including duplicates that the dictionaries skip.
        /// </summary>
        public List<TradoriaCategory> TradoriaCategories { get; set; }

        private Dictionary<int, TradoriaCategory> _HtTradoriaCategoryByID;
        /// <summary>
        /// Keys are built by GetCategoryUniqueKey, so a lookup only matches when it uses the same
        /// "name|parentID" format.
        /// </summary>
        private Dictionary<string, TradoriaCategory> _HtTradoriaCategoryByNameAndParentID;
        private bool _TradoriaCategoriesLoaded = false;

        public TradoriaCategoryMappingUtil()
        {
        }

        private bool TradoriaCategoriesLoaded
        {
            get { return _TradoriaCategoriesLoaded; }
            set { _TradoriaCategoriesLoaded = value; }
        }

        public void UpdateTradoriaCategories(string x_CategoriesXML)
        {
            XmlDocument tShopCategories = new XmlDocument();
            tShopCategories.AddRootElement();
            tShopCategories.LoadXml(x_CategoriesXML);

            // Clear runs only after LoadXml has succeeded, so malformed XML throws before the
            // existing categories are discarded.
            Clear();

            XmlNodeList tList = tShopCategories.SelectNodes("//Group");
            foreach (XmlNode item in tList)
            {
                TradoriaCategory tCategory = new TradoriaCategory();
                // If ID or Name is missing, SelectSingleNode returns null and InnerText throws; a
                // non-numeric ID makes Convert.ToInt32 throw FormatException.
                tCategory.ID = Convert.ToInt32(item.SelectSingleNode("ID").InnerText);
                tCategory.Name = item.SelectSingleNode("Name").InnerText;

                // A Group with no Subgroup child is treated as top-level and gets ParentID 0.
                if (item.SelectSingleNode("Subgroup") != null)
                    tCategory.ParentID = Convert.ToInt32(item.SelectSingleNode("Subgroup").InnerText);
                else
                    tCategory.ParentID = 0;

                AddTradoriaCategory(tCategory);
            }
            TradoriaCategoriesLoaded = true;
        }

        public void Clear()
        {
            TradoriaCategories = new List<TradoriaCategory>();
            _HtTradoriaCategoryByID = new Dictionary<int, TradoriaCategory>();
            _HtTradoriaCategoryByNameAndParentID = new Dictionary<string, TradoriaCategory>();
        }

        public void AddTradoriaCategory(TradoriaCategory cat)
        {
            TradoriaCategories.Add(cat);
            string tKey = GetCategoryUniqueKey(cat);

            // For duplicate IDs or name/parent keys the first category is kept in the dictionary,
            // while the list still receives every entry.
            if (!_HtTradoriaCategoryByID.ContainsKey(cat.ID))
                _HtTradoriaCategoryByID.Add(cat.ID, cat);

            if (!_HtTradoriaCategoryByNameAndParentID.ContainsKey(tKey))
                _HtTradoriaCategoryByNameAndParentID.Add(tKey, cat);
        }

        private string GetCategoryUniqueKey(TradoriaCategory cat)
        {
            // For example, Name "Shoes" with ParentID 12 gives the key "Shoes|12".
            return cat.Name + "|" + cat.ParentID;
        }

        private string GetCategoryUniqueKey(string x_Name, int x_ParentID)
        {
            return x_Name + "|" + x_ParentID;
        }

        /// <summary>
        /// Scans the list linearly and returns the ID of the first category whose GroupDBID
        /// matches; returns -1 when the list is null or nothing matches.
        /// </summary>
        public int GetTradoriaCategoryIdFromAuctionStudioGroupID(int x_AuctionStudioGroupDBID)
        {
            if (TradoriaCategories != null)
            {
                foreach (TradoriaCategory tCategory in TradoriaCategories)
                {
                    if (tCategory.GroupDBID == x_AuctionStudioGroupDBID)
                        return tCategory.ID;
                }
            }
            return -1;
        }

        public TradoriaCategory GetTradoriaCategoryFromName(string x_CategoryName, int x_ParentId)
        {
            //Referenz auf Catdata-Objekt anhand des Namens finden.
            TradoriaCategory tTradoriaCategory = null;
            // This throws if called before Clear has created the dictionary; an unknown key
            // returns null.
            if (_HtTradoriaCategoryByNameAndParentID.TryGetValue(GetCategoryUniqueKey(x_CategoryName, x_ParentId), out tTradoriaCategory))
            {
                return tTradoriaCategory;
            }
            return null;
        }
    }

    /// <summary>
    /// A plain data holder; ToString returns Name so a category shows its name where it is
    /// displayed as text.
    /// </summary>
    public class TradoriaCategory
    {
        private int _ID;
        private int _ParentID;
        private string _Name;
        private int _GroupDBID;
        private int _ParentGroupDBID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public int GroupDBID
        {
            get { return _GroupDBID; }
            set { _GroupDBID = value; }
        }

        public int ParentGroupDBID
        {
            get { return _ParentGroupDBID; }
            set { _ParentGroupDBID = value; }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
