/*
 * Serializable data holder for an eBay store link. It carries the application user's database ID,
 * the eBay user name and that user's database ID, and two store category IDs. All members are
 * plain get/set properties over backing fields with no checks or side effects.
 */
using System;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;



using Utils.DataManipulation;
using static Utils.Misc;

namespace ElviZa.BLL.Wrapper
{
    public partial class EbayStoreDataElement : SerializeableObject
    {
        /// <summary>
        /// Stays null until set. The numeric fields default to 0, so an unset ID cannot be told
        /// apart from a stored 0.
        /// </summary>
        private string _EbayUser;
        private Int32 _EbayUserDBID;
        private Int64 _EbayStoreCategory2ID;
        /// <summary>
        /// Category IDs are held as Int64, unlike the Int32 database IDs.
        /// </summary>
        private Int64 _EbayStoreCategory1ID;
        private Int32 _DBUserID;

        public Int32 DBUserID
        {
            get { return _DBUserID; }
            set { _DBUserID = value; }
        }
        public Int64 EbayStoreCategory1ID
        {
            get { return _EbayStoreCategory1ID; }
            set { _EbayStoreCategory1ID = value; }
        }
        public Int64 EbayStoreCategory2ID
        {
            get { return _EbayStoreCategory2ID; }
            set { _EbayStoreCategory2ID = value; }
        }
        public Int32 EbayUserDBID
        {
            get { return _EbayUserDBID; }
            set { _EbayUserDBID = value; }
        }
        public String EbayUser
        {
            get { return _EbayUser; }
            set { _EbayUser = value; }
        }
    }
}
