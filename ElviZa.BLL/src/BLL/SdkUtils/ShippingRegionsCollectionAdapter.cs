/*
 * Exposes an eBay ShippingRegionCodeTypeCollection as one boolean property per region code, where
 * true means the code is present in the list. Each getter scans the list through GetIndex. Each
 * setter adds the code when it is missing, or removes its first occurrence when it is present. The
 * setters work on the same collection object the caller supplied, so the caller sees every edit.
 * The list must be set, through the constructor or ShippingRegionsCollection, before any region
 * property is read or written.
 */
using System.Reflection;

using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils
{
    /// <summary>
    /// Helper class to simplify access to the ShippingRegionsCollection.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class ShippingRegionsCollectionAdapter
    {
        /// <summary>
        /// Every property shares this list. It is null after the parameterless constructor until
        /// ShippingRegionsCollection is assigned, and the foreach in GetIndex needs it to be
        /// non-null.
        /// </summary>
        eBay.Service.Core.Soap.ShippingRegionCodeTypeCollection _List;

        /// <summary>
        /// Stores the caller's collection reference, so setting a region property edits that same
        /// collection.
        /// </summary>
        public ShippingRegionsCollectionAdapter(eBay.Service.Core.Soap.ShippingRegionCodeTypeCollection x_ShippingRegions)
        {
            _List = x_ShippingRegions;
        }

        public ShippingRegionsCollectionAdapter()
        {
        }

        #region Properties

        /// <summary>
        /// Every region property follows this pattern. For example, with the list [Asia], setting
        /// Africa to true gives [Asia, Africa], and setting it to true again adds nothing because
        /// Contains already finds it.
        /// </summary>
        public bool Africa
        {
            get { return GetValue(ShippingRegionCodeType.Africa); }
            set { SetValue(ShippingRegionCodeType.Africa, value); }
        }
        
        public bool Asia
        {
            get { return GetValue(ShippingRegionCodeType.Asia); }
            set { SetValue(ShippingRegionCodeType.Asia, value); }
        }

        public bool Caribbean
        {
            get { return GetValue(ShippingRegionCodeType.Caribbean); }
            set { SetValue(ShippingRegionCodeType.Caribbean, value); }
        }

        public bool Europe
        {
            get { return GetValue(ShippingRegionCodeType.Europe); }
            set { SetValue(ShippingRegionCodeType.Europe, value); }
        }

        public bool LatinAmerica
        {
            get { return GetValue(ShippingRegionCodeType.LatinAmerica); }
            set { SetValue(ShippingRegionCodeType.LatinAmerica, value); }
        }

        public bool MiddleEast
        {
            get { return GetValue(ShippingRegionCodeType.MiddleEast); }
            set { SetValue(ShippingRegionCodeType.MiddleEast, value); }
        }

        public bool NorthAmerica
        {
            get { return GetValue(ShippingRegionCodeType.NorthAmerica); }
            set { SetValue(ShippingRegionCodeType.NorthAmerica, value); }
        }

        public bool Oceania
        {
            get { return GetValue(ShippingRegionCodeType.Oceania); }
            set { SetValue(ShippingRegionCodeType.Oceania, value); }
        }

        public bool SouthAmerica
        {
            get { return GetValue(ShippingRegionCodeType.SouthAmerica); }
            set { SetValue(ShippingRegionCodeType.SouthAmerica, value); }
        }

        public bool CustomCode
        {
            get { return GetValue(ShippingRegionCodeType.CustomCode); }
            set { SetValue(ShippingRegionCodeType.CustomCode, value); }
        }
        #endregion

        /// <summary>
        ///  Sets the Value inside the region list to represent the checkbox state.
        /// </summary>
        void SetValue(ShippingRegionCodeType x_codeType, bool x_bValue)
        {
            if (x_bValue)
            {
                if (!Contains(x_codeType))
                {
                    _List.Add(x_codeType);
                }
            }
            else
            {
                if (Contains(x_codeType))
                {
                    // Only the first match is removed. With [Europe, Asia, Europe], setting Europe
                    // to false gives [Asia, Europe], so the Europe getter still returns true.
                    _List.RemoveAt(GetIndex(x_codeType));
                }
            }
        }

        /// <summary>
        /// Returns the state as true or false for the specific ShippingRegionCodeType
        /// </summary>
        bool GetValue(ShippingRegionCodeType x_Code)
        {
            return Contains(x_Code);
        }

        /// <summary>
        /// Is ShippingRegionCodeType in _List
        /// </summary>
        bool Contains(ShippingRegionCodeType x_codeType)
        {
            return (GetIndex(x_codeType)>=0);
        }

        /// <summary>
        /// Assigning a new collection here points every region property at that new list.
        /// </summary>
        public ShippingRegionCodeTypeCollection ShippingRegionsCollection
        {
            get { return _List; }
            set { _List = value; }
        }


        /// <summary>
        /// Gets the index in the region code collection.
        /// </summary>
        int GetIndex(ShippingRegionCodeType x_codeType)
        {
            // Compares each entry by enum equality in list order. The -1 returned when nothing
            // matches is what Contains turns into false.
            int iIndex = 0;

            foreach (ShippingRegionCodeType code in _List)
            {
                if (code == x_codeType)
                {
                    return iIndex;
                }
                iIndex++;
            }
            return -1;
        }
    }
}
