/*
 * Groups resource lookup and loading, combo-box and list filling, store-category helpers and enum
 * conversion behind one class that is built from an EbaySessionManager. Each method body is empty
 * or returns a constant: null for collections, strings, value lists and converted values, 0 for
 * counts and widths, 0L for the store category id, and true for the boolean checks and
 * SaveResources. No method reads or writes the instance fields. Calls therefore need no particular
 * order and leave the passed controls, ref arguments and shared state as they were.
 */
namespace ElviZa.BLL.Managers
{
    using log4net;
    using ElviZa.DAL.EntityClasses;
    using eBay.Service.Core.Soap;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using ElviZa.DAL.HelperClasses;
    using System.Linq;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System.Collections.Generic;
    using System.Drawing;
    using ElviZa.DAL.TypeClasses;
    using Utils;

    public sealed class DbResourceManager
    {
        #region Public Members
        #endregion Public Members

        #region Private Memebers
        /// <summary>
        /// A log4net logger named after this type, shared by all instances.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(DbResourceManager));

        private Hashtable _htResoures;
        private EbaySessionManager _EbaySessionMgr;
        #endregion

        #region Construction
        public DbResourceManager(EbaySessionManager x_EbaySessionManager)
        {
        }
        #endregion

        #region GetResources
        public DbResourceItemCollection GetResources(
            string x_sResourceGroup,
            int x_SiteId
        )
        {
            return null;
        }

        public int GetResourceCount(string x_sResourceGroup, int x_SiteId)
        {
            return 0;
        }
        #endregion

        #region LoadResources
        public DbResourceItemCollection LoadResources(string x_sResourceGroup, int x_SiteId)
        {
            return null;
        }

        public DbResourceItemCollection LoadResources(string x_sResourceGroup, int x_SiteId, bool x_bLoadDefaultValues)
        {
            return null;
        }
        #endregion

        #region Load default resources
        public DbResourceItemCollection LoadDefaultResources(string x_sResourceGroup)
        {
            return null;
        }
        #endregion

        #region GetStockitemTemplateValueList
        public BindingList<ValueListItem> GetStockitemTemplateValueList(bool x_AlphabeticalSorted)
        {
            return null;
        }
        #endregion

        #region Resources generated from enumerations
        private bool CreateResourcesFromEnum(
            string x_sResourceGroup,
            int x_SiteId,
            ref DbResourceItemCollection x_Resources
        )
        {
            return true;
        }

        private bool CreateResourcesFromEnum(
            Type x_EnumType,
            string x_sGroupPostfix,
            int x_SiteId,
            ref DbResourceItemCollection x_Resources
        )
        {
            return true;
        }
        #endregion

        #region ShippingService handling
        #region Create resources for shipping services
        private bool CreateResourcesForShippingServices(
            string x_ResourceGroup,
            int x_SiteId,
            bool x_National,
            ref DbResourceItemCollection x_Resources
        )
        {
            return true;
        }

        private bool CreateResourcesForShipToLocaction(
            string x_ResourceGroup,
            int x_SiteId,
            ref DbResourceItemCollection x_Resources
        )
        {
            return true;
        }
        #endregion

        #region GetShippingServiceDisplayname
        public string GetShippingServiceDisplayname(string x_ShippingService)
        {
            return null;
        }

        public string GetShippingServiceDisplayname(ShippingServiceCodeType x_ShippingService)
        {
            return null;
        }
        #endregion
        #endregion

        #region GetDisplaynameForEnumValue
        public string GetDisplaynameForEnumValue(Enum x_Value)
        {
            return null;
        }
        #endregion

        #region PreProcessing methods
        private void PreProcessResources(
            string x_sResourceGroup,
            DbResourceItemCollection x_Resources
        )
        {
        }
        #region Remove unused CodeType sub groups
        private bool PreProcessCodeTypeResources(
            string x_sResourceGroup,
            DbResourceItemCollection x_Resources
        )
        {
            return true;
        }

        private void PreProcessShippingServiceCodeTypeResources(
            string x_sResourceGroup,
            DbResourceItemCollection x_Resources
        )
        {
        }
        #endregion

        #region Sort CodeType resources
        private void SortCodeTypeResources(
            string x_ResourceGroup,
            DbResourceItemCollection x_Resources
        )
        {
        }
        #endregion

        #region FilterCodeTypeResources
        private bool FilterCodeTypeResources(
            string x_sResourceGroup,
            SiteCodeType x_SiteCode,
            DbResourceItemCollection x_Resources
        )
        {
            return true;
        }
        #endregion
        #endregion

        #region FillComboBox methods
        #region PopulateCheckedListBox
        public void PopulateCheckedListBox(
            CheckedListBox control,
            string x_sResourceGroup,
            int x_SiteId,
            StringCollection x_SelectedResourceNames
        )
        {
        }
        #endregion
        #region FillResourceCombobox
        private void FillResourceCombobox(
            ComboBox x_ComboBox,
            string x_sResourceGroup,
            int x_SiteId,
            string x_sSelected,
            bool x_BindToValue
        )
        {
        }
        #region Ultra
        public void FillResourceCombobox(
            string x_sResourceGroup,
            eBay.SDK.Model.SiteIdEnum siteId,
            UltraComboEditor x_ComboBox,
            object selectedValue
        )
        {
        }


        public void FillResourceCombobox(
            string x_sResourceGroup,
            eBay.SDK.Model.SiteIdEnum siteId,
            UltraComboEditor x_ComboBox,
            object selectedValue,
            bool x_BindToId,
            eBay.SDK.Model.SiteIdEnum x_OldSiteId
        )
        {
        }

        public void FillResourceCombobox(
            UltraComboEditor x_ComboBox,
            string x_sResourceGroup,
            int x_SiteId,
            string x_sSelected,
            bool x_BindToValue
        )
        {
        }

        public void FillResourceCombobox(
            string x_sResourceGroup,
            eBay.SDK.Model.SiteIdEnum siteId,
            ComboBox x_ComboBox,
            object selectedValue
        )
        {
        }

        public void FillResourceCombobox(
            string x_sResourceGroup,
            eBay.SDK.Model.SiteIdEnum siteId,
            ComboBox x_ComboBox,
            object selectedValue,
            bool x_BindToId,
            eBay.SDK.Model.SiteIdEnum x_OldSiteId
        )
        {
        }
        #endregion
        #endregion
        #endregion

        #region FillShippingDiscountProfileComboBox
        public void FillShippingDiscountProfileComboBox(UltraComboEditor x_ComboBox, string x_Selected, SiteCodeType x_SiteCode, DbuserEntity x_DbUser)
        {
        }
        #endregion

        #region FillAutoRelistComboBox
        public void FillAutoRelistComboBox(UltraComboEditor x_ComboBox, Object x_Selected, bool x_IncludeRelistOnly)
        {
        }
        #endregion

        #region FillExternalProductIdTypeComboBox
        public void FillExternalProductIdTypeComboBox(UltraComboEditor x_ComboBox, Object x_Selected, bool x_IncludeKeywords)
        {
        }
        #endregion

        #region FillListingDurationCombobox
        public void FillListingDurationCombobox(string x_CategoryID, ListingTypeCodeType x_ListingType, SiteCodeType x_SiteCode, UltraComboEditor x_ComboBox, Object selectedValue, eBay.SDK.Model.SiteIdEnum x_OldSiteId, DbuserEntity x_DbUser)
        {
        }

        private string GetConditionCaption(ConditionType x_Ccondition)
        {
            return null;
        }
        #endregion

        #region FillShippingPriorityClass
        public void FillShippingPriorityClass(UltraComboEditor x_ComboBox)
        {
        }
        #endregion

        #region FillShippingUnitComboBox
        public void FillBulkFreightCodeCombobox(UltraComboEditor x_ComboBox)
        {
        }
        #endregion

        #region FillAndFormatConditionComboBox
        public void FillAndFormatConditionComboBox(UltraComboEditor x_ComboBox, CategoryFeatureType x_CategoryFeatures, int? x_SelectValue)
        {
        }

        public void FillAndFormatConditionComboBox(ComboBox x_ComboBox, CategoryFeatureType x_CategoryFeatures, int? x_SelectValue)
        {
        }


        private void SetIdealDropDownWidth(ComboBox x_ComboBox, DbResourceItemCollection x_Resources)
        {
        }

        private void SetIdealDropDownWidth(UltraComboEditor x_ComboBox, DbResourceItemCollection x_Resources)
        {
        }

        private int GetMaxMeasuredStringWidth(Graphics x_Gc, Font x_Font, DbResourceItemCollection x_Resources)
        {
            return 0;
        }
        #endregion


        #region GalleryDuration Combo
        public void FillGalleryDurationCombobox(UltraComboEditor x_ComboBox, ListingTypeCodeType x_ListingType, SiteCodeType x_SiteCode, object selectedValue)
        {
        }
        #endregion

        #region FillShippingCostCategoryCombobox
        public static void FillShippingCostCategoryCombobox(UltraComboEditor x_Cbo)
        {
        }
        #endregion

        #region Shipping service method
        #region Nat/Int
        public void FillShippingServiceCombobox(UltraComboEditor x_ComboBox, string x_ShippingServiceType, SiteCodeType x_SiteCode, string x_SelectedService)
        {
        }
        #endregion
        #endregion

        #region FillShopCategoriesCombobox
        public void FillShopCategoriesCombobox(ComboBox x_ComboBox, int x_EbayUserDBID, long x_StoreCategoryId)
        {
        }

        public void FillShopCategoriesCombobox(UltraComboEditor x_ComboBox, int x_EbayUserDBID, long x_StoreCategoryId)
        {
        }
        #endregion

        #region SelectComboBoxValue
        private void SelectComboBoxValue(UltraComboEditor x_ComboBox, string x_sSelected)
        {
        }

        private void SelectComboBoxValue(ComboBox x_ComboBox, string x_sSelected)
        {
        }
        #endregion

        #region Store Category ValueList
        public void SetValueListForShopCategories(UltraGridLayout x_Layout, UltraGridRow x_Row, string x_ColumnName, int x_EbayUserDBID)
        {
        }


        public static long GetStoreCategoryId(string x_StoreCategory, StoreCustomCategoryTypeCollection x_StoreCategories)
        {
            return 0L;
        }

        public static void GetStoreCategoryId(string[] x_sCategories, StoreCustomCategoryTypeCollection x_StoreCategories, ref long x_StoreCategoryID)
        {
        }

        public static bool ExistsStoreCategory(int x_StoreCategoryID, StoreCustomCategoryTypeCollection x_StoreCategories)
        {
            return true;
        }

        public static void FillShopCategoriesCombobox(ComboBox x_ComboBox, EbayuserEntity x_EbayUser, long x_StoreCategoryId)
        {
        }

        public static void FillShopCategoriesCombobox(ComboBox x_ComboBox, int x_EbayUserDBID, StoreCustomCategoryTypeCollection x_StoreCategories, long x_StoreCategoryId)
        {
        }

        public static void FillShopCategoriesCombobox(UltraComboEditor x_ComboBox, int x_EbayUserDBID, StoreCustomCategoryTypeCollection x_StoreCategories, long x_StoreCategoryId)
        {
        }
        #endregion

        #region GetStoreCategoryCount
        public static int GetStoreCategoryCount(StoreCustomCategoryTypeCollection x_StoreCategories)
        {
            return 0;
        }
        #endregion

        #region FlatenStoreCustomCategories
        private static StoreCustomCategoryTypeCollection FlatenStoreCustomCategories(StoreCustomCategoryTypeCollection x_StoreCategories, int x_Level)
        {
            return null;
        }

        private static StoreCustomCategoryTypeCollection FlatenStoreCustomCategoriesRecursive(StoreCustomCategoryTypeCollection x_StoreCategories, int x_Level)
        {
            return null;
        }
        #endregion

        #region FillCountryCombobox
        public void FillCountryCombobox(UltraComboEditor x_ComboBox, string x_SelectedValue)
        {
        }
        #endregion

        #region FillMailConnectionSecurityCombo
        public static void FillMailConnectionSecurityCombo(UltraComboEditor x_Combo, ElviZa.Config.MailConnectionSecurity x_ConnectionSecurity)
        {
        }
        #endregion

        #region FillCoutryCombobox
        public static void FillCoutryComboBox(UltraComboEditor x_ComboBox, string x_sSelected, bool x_DisplayCode)
        {
        }

        public static void FillCoutryComboBox(UltraComboEditor x_ComboBox, string x_sSelected, bool x_DisplayCode, bool x_AddCustomCode, string x_CustomCodeDispalyText = "")
        {
        }
        #endregion

        #region FillCountryComboBoxWithStrings
        public static void FillCountryComboBoxWithStrings(UltraComboEditor x_ComboBox, string x_sSelected, bool x_DisplayCode, bool x_Use3LetterCode)
        {
        }
        #endregion

        #region Binding
        #region BindCombo
        public static void BindCombo(UltraComboEditor x_ComboBox, BindingList<TextValuePair> x_List, string x_sSelected)
        {
        }
        #endregion
        #endregion

        #region FillCurrencyComboBox
        public static void FillCurrencyComboBox(UltraComboEditor x_ComboBox, List<TextValuePair> x_AdditionalValues, string x_sSelected)
        {
        }
        #endregion

        #region FillGalleryTypeCombo
        public void FillGalleryTypeCombo(ComboBox x_ComboBox, ListingTypeCodeType x_ListingType, string x_SelectedValue)
        {
        }

        public void FillGalleryTypeCombo(UltraComboEditor x_ComboBox, ListingTypeCodeType x_ListingType, string x_SelectedValue)
        {
        }
        #endregion

        #region FillDisputeReasonCombobox
        private DbResourceItemCollection GetDisputeReasonDataSource()
        {
            return null;
        }


        public void FillDisputeReasonCombobox(ComboBox x_ComboBox, string x_SelectedValue)
        {
        }


        public void FillDisputeReasonCombobox(UltraComboEditor x_ComboBox, string x_SelectedValue)
        {
        }
        #endregion

        #region FillDisputeExplanationCombobox
        private DbResourceItemCollection GetDisputeExplanationDataSource(DisputeReasonCodeType x_Reason)
        {
            return null;
        }

        public void FillDisputeExplanationCombobox(ComboBox x_ComboBox, DisputeReasonCodeType x_Reason, string x_SelectedValue)
        {
        }

        public void FillDisputeExplanationCombobox(UltraComboEditor x_ComboBox, DisputeReasonCodeType x_Reason, string x_SelectedValue)
        {
        }
        #endregion

        #region ConvertToEnum
        public static object ConvertToEnum(object x_Value, object x_DefaultValue)
        {
            return null;
        }

        public static object ConvertToEnum(string x_sValue, Type x_EnumType, object x_DefaultValue)
        {
            return null;
        }
        #endregion

        #region SaveResources
        public bool SaveResources(DbResourceItemCollection x_Items, string x_sResourceGroup, int x_SiteId, bool x_bSaveAsDefault)
        {
            return true;
        }
        #endregion

        #region GetDisplayText for EnumValue
        public static string GetDisplayTextForEnumValue(object x_EnumValue)
        {
            return null;
        }
        #endregion

        #region Fill EbayuserComboBoxByDbUserId
        public static void FillEbayUserComboBoxByDbUserId(Infragistics.Win.UltraWinEditors.UltraComboEditor cbo, EntityCollection dbusers, int x_CurrentDbUserID)
        {
        }
        #endregion

        #region FillEnumCombobox
        public static void FillEnumCombobox(ComboBox x_ComboBox, object x_DefaultValue, string[] x_Exclude)
        {
        }

        public static void FillEnumCombobox(ComboBox x_ComboBox, Type x_Type, string x_sSelected, string[] x_Exclude)
        {
        }
        #endregion

        #region FillSiteCombobox
        public void FillSiteCombobox(UltraComboEditor x_ComboBox, int x_SelectedSiteID)
        {
        }
        #endregion

        #region FillPaymentMethodeCombobox
        public void FillPaymentMethodeCombobox(UltraComboEditor x_ComboBox)
        {
        }
        #endregion

        #region CreateStockTypeValueList
        public ValueList CreateStockTypeValueList()
        {
            return null;
        }
        #endregion

    }
}
