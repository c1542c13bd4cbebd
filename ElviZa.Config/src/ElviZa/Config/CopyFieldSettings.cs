using System;
using System.Linq;
using System.Xml.Serialization;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using Infragistics.Win.UltraWinGrid;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Config
{
    /// <summary>
    /// Represents the copy field setting that is configured in the fiel copy dialog. It is a product property in a product collection display engine data source list for the auction.
    /// </summary>
    public partial class CopyFieldSetting
    {
        /// <summary>
        /// The operation defines the copy processing instructions. Each different operation do different copying logic.
        /// </summary>
        public CopyFieldOperation Operation { get; set; }

        /// <summary>
        /// Whether the copy overwrites the target field of the edited records.
        /// </summary>
        public CopyFieldSettingSetting Settings { get; set; }

        /// <summary>
        /// Active copy settings are copied during the daily processing. Inactive setting are only copied when the daily processing is done manually.
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// Decimal number that is added to the target value, which is a field in the PEData. Only works if the field is a nummeric field.
        /// </summary>
        public decimal AddValue { get; set; }

        /// <summary>
        /// Text that is extracted from the auction column value.
        /// </summary>
        public string ExtractText { get; set; }

        /// <summary>
        /// Ignoring the case of the extract text when extracting.
        /// </summary>
        public bool ExtractTextIgnoreCase { get; set; }

        /// <summary>
        /// Custom text/value that is used in the case when we want to put custom value into the field. Placeholders in curly brackets ( "{...}" ) can be used here to.
        /// </summary>
        public string CustomValue { get; set; }

        /// <summary>
        /// Script that should be executed to give the required value.
        /// </summary>
        public string ScalarScript { get; set; }

        /// <summary>
        /// The size(width) of the saved image in pixels.
        /// </summary>
        public int SaveImageWidth { get; set; }

        /// <summary>
        /// The size(height) of the saved image in pixels.
        /// </summary>
        public int SaveImageHeight { get; set; }

        /// <summary>
        /// If exclude image option is selected, then the images that contain the specified text in the image filename will not be copied.
        /// </summary>
        public string SaveImageExcludeText { get; set; }

        /// <summary>
        /// If selected, then the image that has a filename that contain the exclude text will be excluded from copying.
        /// </summary>
        public bool SaveImageExclude { get; set; }

        /// <summary>
        /// If selected, then only pictures with given size(width,height) will be copied.
        /// </summary>
        public bool SaveImageOnlyWithGivenSize { get; set; }

        /// <summary>
        /// Target path where to save the image.
        /// </summary>
        public string SaveImageBasePath { get; set; }

        /// <summary>
        /// Search string to search in the auction field value.
        /// </summary>
        public string SearchReplaceSearch { get; set; }

        /// <summary>
        /// Replace string that should be used as replacement of the text when the  <see cref="SearchReplaceSearch"/> is matched. Can be used with regexes.
        /// </summary>
        public string SearchReplaceReplace { get; set; }

        /// <summary>
        /// Regexes can be used for searching in the search and replace operation.
        /// </summary>
        public bool SearchReplaceUseRegex { get; set; }

        /// <summary>
        /// Copy is done if the source value is not empty.
        /// </summary>
        public bool OnlyCopyIfFromIsNotEmpty { get; set; }

        /// <summary>
        /// Copy is done only if the target is empty. Not target is not empty.
        /// </summary>
        public bool OnlyCopyIfToIsEmpty { get; set; }

        /// <summary>
        /// Source field from where the data is copied.
        /// </summary>
        public CopyFieldAllowedField From { get; set; }

        /// <summary>
        /// Target field where the data is copied.
        /// </summary>
        public CopyFieldAllowedField To { get; set; }

        /// <summary>
        /// Source site id from where the data is extracted in the case when the from field is not from the PrivateEbayAuctionData table but from the PublicEbayAuctionData table.
        /// </summary>
        public eBay.SDK.Model.SiteIdEnum FromSiteId { get; set; }

        /// <summary>
        /// Target site id, in the case when the target field is coming from the PublicEbayAuctionData table instaed of the PrivateEbayAuctionData table.
        /// </summary>
        public eBay.SDK.Model.SiteIdEnum ToSiteId { get; set; }

        /// <summary>
        /// Copies the 'from field' into the 'to field' field in the same product. It takes into consideration a lot of processing settings configured on this setting.
        /// </summary>
        public void Revert()
        {

        }
    }

    /// <summary>
    /// Represents the allowed field that is used in the copy field settings. This field gives more details about the actual field to the field copy operation that is used for extracting the data and for saving the data.
    /// </summary>
    public class CopyFieldAllowedField
    {
        /// <summary>
        /// The field name of the product collection display engine data source list.
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// User friendly text that is desplayed in user interface.
        /// </summary>
        public string DisplayText { get; set; }
        /// <summary>
        /// The entity from where the data is extracted. Currently the two entities are PrivateEbayAuctionData or PublicEbayAuctionDdata table.
        /// </summary>
        public EntityType EntityType { get; set; }
        /// <summary>
        /// The type of the field. It is useful in order to decide the processing steps in the field copy.
        /// </summary>
        public Type FieldType { get; set; }
        /// <summary>
        /// If readonly, then it is not possible to save any data into this field.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// True, if the field is decimal type.
        /// </summary>
        /// <returns></returns>
        public bool IsDecimalType()
        {
            return true;
        }

        /// <summary>
        /// True, if the field is integer type.
        /// </summary>
        /// <returns></returns>
        public bool IsIntegerType()
        {
            return true;
        }

        /// <summary>
        /// True, if the field is either decimal or integer type.
        /// </summary>
        /// <returns></returns>
        public bool IsNummericType()
        {
            return true;
        }

        /// <summary>
        /// Returns the text representation of the field.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// Returns a value used in the hash tables.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Compares two objects to check if they are the same.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            return true;
        }

        /// <summary>
        /// Compares two objects to check if they are the same. Equals operator
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator ==(CopyFieldAllowedField a, CopyFieldAllowedField b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.Equals(b));
        }

        /// <summary>
        /// Compares two objects to check if they are the same. Not equals operator
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator !=(CopyFieldAllowedField a, CopyFieldAllowedField b)
        {
            return !(a == b);
        }
    }
}
