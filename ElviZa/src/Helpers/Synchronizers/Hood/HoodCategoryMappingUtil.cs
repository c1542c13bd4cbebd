using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using Utils.Sys;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.Synchronizers.Hood
{
    /// <summary>
    /// Caches the shop's categories, with lookups by ID and by a lower-cased name plus parent-ID
    /// key.
    /// </summary>
    public partial class HoodCategoryMappingUtil
    {
        private List<HoodCategory> m_HoodCategories;
        /// <summary>
        /// Both dictionaries are filled only through AddHoodCategory. Setting HoodCategories
        /// directly leaves them out of step.
        /// </summary>
        private Dictionary<int, HoodCategory> _HtHoodCategoryByID;
        private Dictionary<string, HoodCategory> _HtHoodCategoryByNameAndParentID;
        private bool _HoodCategoriesLoaded;

        public List<HoodCategory> HoodCategories
        {
            get
            {
                return m_HoodCategories;
            }
            set
            {
                m_HoodCategories = value;
            }
        }

        public HoodCategoryMappingUtil()
        {
            m_HoodCategories = new List<HoodCategory>();
            _HtHoodCategoryByID = new Dictionary<int, HoodCategory>();
            _HtHoodCategoryByNameAndParentID = new Dictionary<string, HoodCategory>();
            _HoodCategoriesLoaded = false;                 
        }

        private bool HoodCategoriesLoaded
        {
            get
            {
                return _HoodCategoriesLoaded;
            }
            set
            {
                _HoodCategoriesLoaded = value;
            }
        }

        /// <summary>
        /// Resets the cache to its just-constructed state, loaded flag included.
        /// </summary>
        public void Clear()
        {
            m_HoodCategories = new List<HoodCategory>();
            _HtHoodCategoryByID = new Dictionary<int, HoodCategory>();
            _HtHoodCategoryByNameAndParentID = new Dictionary<string, HoodCategory>();
            _HoodCategoriesLoaded = false;
        }

        /// <summary>
        /// This function shows the received hood categories to the user for creating the GroupMappings
        /// </summary>
        /// <param name="x_Resp"></param>
        public void UpdateHoodCategories(HoodResponse x_Resp)
        {
            XmlDocument doc = new XmlDocument();        
            try
            {
                doc.LoadXml(x_Resp.m_Response);
                // The ID, ParentID, Name and the two KeyString tag lists are read by the same
                // index i, so the response must hold exactly one of each tag per Category in the
                // same order.
                for( int i = 0; i < doc.GetElementsByTagName("Category").Count; i++ )
                {
                    // filter auctionstudio mappings
                    if( typeof(AuctionStudioResultType).IsEnumDefined(Int32.Parse(doc.GetElementsByTagName("ParentID")[i].InnerText)) )
                    {
                        AuctionStudioResultType auctionStudioResultType = (AuctionStudioResultType)Enum.Parse(typeof(AuctionStudioResultType), doc.GetElementsByTagName("ParentID")[i].InnerText);
                        if( auctionStudioResultType == AuctionStudioResultType.category )
                        {
                            HoodCategory hoodCat = new HoodCategory();
                            hoodCat.ID = Int32.Parse(doc.GetElementsByTagName("ID")[i].InnerText);
                            hoodCat.ParentID = Int32.Parse(doc.GetElementsByTagName("ParentID")[i].InnerText);
                            hoodCat.Name = doc.GetElementsByTagName("Name")[i].InnerText;
                            // The shop's NameKeyString and DescriptionKeyString fields carry
                            // AuctionStudio group IDs and must be numeric.
                            hoodCat.GroupDBID = Int32.Parse(doc.GetElementsByTagName("NameKeyString")[i].InnerText);
                            hoodCat.ParentGroupDBID = Int32.Parse(doc.GetElementsByTagName("DescriptionKeyString")[i].InnerText);

                            this.AddHoodCategory(hoodCat);
                        }
                    }
                }
                // sort to get the hood cats topdown
                this.HoodCategories.Sort(delegate(HoodCategory a, HoodCategory b)
                {
                    return a.ID.CompareTo(b.ID);
                });
            }
            catch( Exception e )
            {
                // Any parse or duplicate-key error shows a message box, and the categories added
                // before the error stay in the cache.
                e.PrintZUserErrorMessageBox("", "");
            }
            // The cache is marked loaded even after an error.
            if(!HoodCategoriesLoaded)
                HoodCategoriesLoaded =true;
        }

        public void AddHoodCategory(HoodCategory cat)
        {
            // A duplicate ID or key throws before anything is added, so the list and
            // dictionaries stay in step.
            string key = GetCategoryUniqueKey(cat);
            if (_HtHoodCategoryByID.ContainsKey(cat.ID) || _HtHoodCategoryByNameAndParentID.ContainsKey(key))
                throw new ArgumentException("A category with the same ID or name and parent ID already exists.");

            _HtHoodCategoryByID.Add(cat.ID, cat);
            _HtHoodCategoryByNameAndParentID.Add(key, cat);
            m_HoodCategories.Add(cat);
        }

        private string GetCategoryUniqueKey(HoodCategory cat)
        {            
            return GetCategoryUniqueKey(cat.Name, cat.ParentID);
        }

        /// <summary>
        /// This function returns the category unique key.
        /// This function will lowcase the name cat beforing generating the unique key for consistency.
        /// </summary>
        /// <param name="x_Name"></param>
        /// <param name="x_ParentID"></param>
        private string GetCategoryUniqueKey(string x_Name, int x_ParentID)
        {            
            // The parent ID comes first, followed by a separator and the name, so distinct pairs
            // give distinct keys. ToLower follows the current culture.
            string key = (x_ParentID.ToString() + "|" + x_Name).ToLower();
            return key;
        }

        /// <summary>
        /// This function retrieves the HoodCategoryID from a given AuctionStudio
        /// GroupDBID
        /// </summary>
        /// <param name="x_AuctionStudioGroupDBID"></param>
        /// <returns></returns>
        public int GetHoodCategoryIdFromAuctionStudioGroupID(int x_AuctionStudioGroupDBID)
        {
            foreach (HoodCategory cat in this.HoodCategories)
            {
                if (cat.GroupDBID == x_AuctionStudioGroupDBID)
                {
                    return cat.ID;
                }
            }
            return -1;
        }

        /// <summary>
        /// This function retrieves a HoodCategory object from a given Hood Category Name
        /// </summary>
        /// <param name="x_CategoryName"></param>
        /// <param name="x_ParentId"></param>
        /// <returns></returns>
        public HoodCategory GetHoodCategoryFromName(string x_CategoryName, int x_ParentId)
        {
            string key = GetCategoryUniqueKey(x_CategoryName, x_ParentId);

            if (_HtHoodCategoryByNameAndParentID.ContainsKey(key))
            {
                HoodCategory cat = _HtHoodCategoryByNameAndParentID[key];            
                return cat;
            }

            return null;
        }
    }
}
