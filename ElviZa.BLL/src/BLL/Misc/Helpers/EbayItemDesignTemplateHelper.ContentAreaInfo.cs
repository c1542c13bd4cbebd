/*
 * Holds a fixed set of template content areas as static ContentAreaInfo instances nested in
 * EbayItemDesignTemplateHelper. Each instance pairs three strings: a key from ContentAreaKeys as
 * the parameter name, a name from DesignTemplatePlaceholders as the area name, and a display
 * label. The label is the key itself, a placeholder name, or a literal text. The constructor fills
 * the three properties once, and callers reach an area through its static field. This file has no
 * lookup method, so code that needs an area by name must match it against these fields itself.
 */
namespace ElviZa.BLL.Misc.Helpers
{
  public partial class EbayItemDesignTemplateHelper
  {
    #region Placeholder areas

    /// <summary>
    /// Describes one template area: the parameter name used to build placeholders, the area name
    /// used for comment markers, and a label for display.
    /// </summary>
    public class ContentAreaInfo
    {
      /// <summary>
      /// Plain areas pass the same ContentAreaKeys constant as both parameter name and label, so
      /// Headline, Description and Features show their key text to the user.
      /// </summary>
      public static ContentAreaInfo Headline = new ContentAreaInfo(ContentAreaKeys.Headline, DesignTemplatePlaceholders.Headline, ContentAreaKeys.Headline);
      public static ContentAreaInfo Description = new ContentAreaInfo(ContentAreaKeys.Description, DesignTemplatePlaceholders.Description, ContentAreaKeys.Description);
      public static ContentAreaInfo Features = new ContentAreaInfo(ContentAreaKeys.Features, DesignTemplatePlaceholders.Features, ContentAreaKeys.Features);

      /// <summary>
      /// Field1 to Field12 follow the same key-as-label pattern. Field9 to Field12 are declared
      /// further down, after the stock item fields, but that changes nothing because no initializer
      /// reads another static field.
      /// </summary>
      public static ContentAreaInfo Field1 = new ContentAreaInfo(ContentAreaKeys.Field1, DesignTemplatePlaceholders.Field1, ContentAreaKeys.Field1);
      public static ContentAreaInfo Field2 = new ContentAreaInfo(ContentAreaKeys.Field2, DesignTemplatePlaceholders.Field2, ContentAreaKeys.Field2);
      public static ContentAreaInfo Field3 = new ContentAreaInfo(ContentAreaKeys.Field3, DesignTemplatePlaceholders.Field3, ContentAreaKeys.Field3);
      public static ContentAreaInfo Field4 = new ContentAreaInfo(ContentAreaKeys.Field4, DesignTemplatePlaceholders.Field4, ContentAreaKeys.Field4);

      public static ContentAreaInfo Field5 = new ContentAreaInfo(ContentAreaKeys.Field5, DesignTemplatePlaceholders.Field5, ContentAreaKeys.Field5);
      public static ContentAreaInfo Field6 = new ContentAreaInfo(ContentAreaKeys.Field6, DesignTemplatePlaceholders.Field6, ContentAreaKeys.Field6);
      public static ContentAreaInfo Field7 = new ContentAreaInfo(ContentAreaKeys.Field7, DesignTemplatePlaceholders.Field7, ContentAreaKeys.Field7);
      public static ContentAreaInfo Field8 = new ContentAreaInfo(ContentAreaKeys.Field8, DesignTemplatePlaceholders.Field8, ContentAreaKeys.Field8);

      public static ContentAreaInfo Html = new ContentAreaInfo(ContentAreaKeys.HTML, DesignTemplatePlaceholders.Html, ContentAreaKeys.HTML);

      /// <summary>
      /// From here on, most areas get a fixed label text in place of the key. ShopPrice below is an
      /// exception and still uses its key as the label.
      /// </summary>
      public static ContentAreaInfo StartPrice = new ContentAreaInfo(ContentAreaKeys.StartPrice, DesignTemplatePlaceholders.StartPrice, "Start Price");
      public static ContentAreaInfo BuyItNowPrice = new ContentAreaInfo(ContentAreaKeys.BuyItNowPrice, DesignTemplatePlaceholders.BuyItNowPrice, "Buy It Now Price");
      public static ContentAreaInfo ShopPrice = new ContentAreaInfo(ContentAreaKeys.ShopPrice, DesignTemplatePlaceholders.ShopPrice, ContentAreaKeys.ShopPrice);

      public static ContentAreaInfo EBayTitle = new ContentAreaInfo(ContentAreaKeys.EBayTitle, DesignTemplatePlaceholders.EBayTitle, "eBay Title");
      public static ContentAreaInfo EBaySubtitle = new ContentAreaInfo(ContentAreaKeys.EBaySubtitle, DesignTemplatePlaceholders.EBaySubtitle, "eBay Subtitle");

      /// <summary>
      /// The labels "ArticleName" and "ArticleId" differ from the field names StockItemTitle and
      /// StockItemRefCode, so search for these areas by field or key, not by label.
      /// </summary>
      public static ContentAreaInfo StockItemTitle = new ContentAreaInfo(ContentAreaKeys.StockItemTitle, DesignTemplatePlaceholders.StockItemTitle, "ArticleName");
      public static ContentAreaInfo StockItemRefCode = new ContentAreaInfo(ContentAreaKeys.StockItemRefCode, DesignTemplatePlaceholders.StockItemRefCode, "ArticleId");
      
      /// <summary>
      /// StockItemWeight and Weight below share the label "Weight of article", so
      /// HumanReadableAreaName does not identify an area uniquely. Use ParameterName or AreaName as
      /// the key for any lookup.
      /// </summary>
      public static ContentAreaInfo StockItemWeight = new ContentAreaInfo(ContentAreaKeys.StockItemWeight, DesignTemplatePlaceholders.StockItemWeight, "Weight of article");
      
      public static ContentAreaInfo Weight = new ContentAreaInfo(ContentAreaKeys.Weight, DesignTemplatePlaceholders.Weight, "Weight of article");
      public static ContentAreaInfo Depth = new ContentAreaInfo(ContentAreaKeys.Depth, DesignTemplatePlaceholders.Depth, "Depth of article");
      public static ContentAreaInfo Width = new ContentAreaInfo(ContentAreaKeys.Width, DesignTemplatePlaceholders.Width, "Width of article");
      public static ContentAreaInfo Height = new ContentAreaInfo(ContentAreaKeys.Height, DesignTemplatePlaceholders.Height, "Height of article");

      /// <summary>
      /// Each StockItemField label holds a $-delimited token after the field name. This class
      /// stores that token as literal text, and nothing here substitutes it.
      /// </summary>
      public static ContentAreaInfo StockItemField1 = new ContentAreaInfo(ContentAreaKeys.StockItemField1, DesignTemplatePlaceholders.StockItemField1, "Field1 ($CP.GeneralProperties.@Field1.Caption$)");
      public static ContentAreaInfo StockItemField2 = new ContentAreaInfo(ContentAreaKeys.StockItemField2, DesignTemplatePlaceholders.StockItemField2, "Field2 ($CP.GeneralProperties.@Field2.Caption$)");
      public static ContentAreaInfo StockItemField3 = new ContentAreaInfo(ContentAreaKeys.StockItemField3, DesignTemplatePlaceholders.StockItemField3, "Field3 ($CP.GeneralProperties.@Field3.Caption$)");
      public static ContentAreaInfo StockItemField4 = new ContentAreaInfo(ContentAreaKeys.StockItemField4, DesignTemplatePlaceholders.StockItemField4, "Field4 ($CP.GeneralProperties.@Field4.Caption$)");

      public static ContentAreaInfo StockItemField5 = new ContentAreaInfo(ContentAreaKeys.StockItemField5, DesignTemplatePlaceholders.StockItemField5, "Field5 ($CP.GeneralProperties.@Field5.Caption$)");
      public static ContentAreaInfo StockItemField6 = new ContentAreaInfo(ContentAreaKeys.StockItemField6, DesignTemplatePlaceholders.StockItemField6, "Field6 ($CP.GeneralProperties.@Field6.Caption$)");

      /// <summary>
      /// Unlike the English literals around it, this label is the word "Grundpreis".
      /// </summary>
      public static ContentAreaInfo BasicPrice = new ContentAreaInfo(ContentAreaKeys.BasicPrice, DesignTemplatePlaceholders.BasicPrice, "Grundpreis");

      public static ContentAreaInfo EbayAttributes = new ContentAreaInfo(ContentAreaKeys.EbayAttributes, DesignTemplatePlaceholders.EbayAttributes, "eBay specific");

      /// <summary>
      /// MatchCode, Manufacturer and OEMManufacturer fall back to their key as the label, while
      /// ManufacturerCode and Brand between them get literal labels.
      /// </summary>
      public static ContentAreaInfo MatchCode = new ContentAreaInfo(ContentAreaKeys.MatchCode, DesignTemplatePlaceholders.MatchCode, ContentAreaKeys.MatchCode);
      public static ContentAreaInfo ManufacturerCode = new ContentAreaInfo(ContentAreaKeys.ManufacturerCode, DesignTemplatePlaceholders.ManufacturerCode, "Manufacturer code");

      public static ContentAreaInfo Brand = new ContentAreaInfo(ContentAreaKeys.Brand, DesignTemplatePlaceholders.Brand, "Brand");
      public static ContentAreaInfo Manufacturer = new ContentAreaInfo(ContentAreaKeys.Manufacturer, DesignTemplatePlaceholders.Manufacturer, ContentAreaKeys.Manufacturer);
      public static ContentAreaInfo OEMManufacturer = new ContentAreaInfo(ContentAreaKeys.OEMManufacturer, DesignTemplatePlaceholders.OEMManufacturer, ContentAreaKeys.OEMManufacturer);

      public static ContentAreaInfo UnitsPerSoldItem = new ContentAreaInfo(ContentAreaKeys.UnitsPerSoldItem, DesignTemplatePlaceholders.UnitsPerSoldItem, "Units per container");

      public static ContentAreaInfo ExternalUrl = new ContentAreaInfo(ContentAreaKeys.ExternalUrl, DesignTemplatePlaceholders.ExternalUrl, "External URL");

      public static ContentAreaInfo StockItemField7 = new ContentAreaInfo(ContentAreaKeys.StockItemField7, DesignTemplatePlaceholders.StockItemField7, "Field7 ($CP.GeneralProperties.@Field7.Caption$)");
      public static ContentAreaInfo StockItemField8 = new ContentAreaInfo(ContentAreaKeys.StockItemField8, DesignTemplatePlaceholders.StockItemField8, "Field8 ($CP.GeneralProperties.@Field8.Caption$)");
      public static ContentAreaInfo StockItemField9 = new ContentAreaInfo(ContentAreaKeys.StockItemField9, DesignTemplatePlaceholders.StockItemField9, "Field9 ($CP.GeneralProperties.@Field9.Caption$)");
      public static ContentAreaInfo StockItemField10 = new ContentAreaInfo(ContentAreaKeys.StockItemField10, DesignTemplatePlaceholders.StockItemField10, "Field10 ($CP.GeneralProperties.@Field10.Caption$)");

      public static ContentAreaInfo StockItemField11 = new ContentAreaInfo(ContentAreaKeys.StockItemField11, DesignTemplatePlaceholders.StockItemField11, "Field11 ($CP.GeneralProperties.@Field11.Caption$)");
      public static ContentAreaInfo StockItemField12 = new ContentAreaInfo(ContentAreaKeys.StockItemField12, DesignTemplatePlaceholders.StockItemField12, "Field12 ($CP.GeneralProperties.@Field12.Caption$)");

      public static ContentAreaInfo Field9 = new ContentAreaInfo(ContentAreaKeys.Field9, DesignTemplatePlaceholders.Field9, ContentAreaKeys.Field9);
      public static ContentAreaInfo Field10 = new ContentAreaInfo(ContentAreaKeys.Field10, DesignTemplatePlaceholders.Field10, ContentAreaKeys.Field10);
      public static ContentAreaInfo Field11 = new ContentAreaInfo(ContentAreaKeys.Field11, DesignTemplatePlaceholders.Field11, ContentAreaKeys.Field11);
      public static ContentAreaInfo Field12 = new ContentAreaInfo(ContentAreaKeys.Field12, DesignTemplatePlaceholders.Field12, ContentAreaKeys.Field12);

      /// <summary>
      /// UVP is the only area whose label comes from DesignTemplatePlaceholders rather than from
      /// ContentAreaKeys or a literal, so it shows the placeholder name.
      /// </summary>
      public static ContentAreaInfo UVP = new ContentAreaInfo(ContentAreaKeys.UVP, DesignTemplatePlaceholders.UVP, DesignTemplatePlaceholders.UVP);

      /// <summary>
      /// DescriptionShort is paired with the placeholder MobileShortDescr, so its AreaName does not
      /// follow its key's name. Code that derives one name from the other by text would miss this
      /// area.
      /// </summary>
      public static ContentAreaInfo DescriptionShort = new ContentAreaInfo(ContentAreaKeys.DescriptionShort, DesignTemplatePlaceholders.MobileShortDescr, "Mobile Short Description");

      public static ContentAreaInfo SellerUserId = new ContentAreaInfo(ContentAreaKeys.SellerUserId, DesignTemplatePlaceholders.SellerUserId, "Seller User ID");

      public static ContentAreaInfo SiteTLD = new ContentAreaInfo(ContentAreaKeys.SiteTLD, DesignTemplatePlaceholders.SiteTLD, "SiteTLD");

      public static ContentAreaInfo SellerLogoUrl = new ContentAreaInfo(ContentAreaKeys.SellerLogoUrl, DesignTemplatePlaceholders.SellerLogoUrl, "Seller Logo");

      /// <summary>
      /// Each of the three properties wraps a plain backing field with no checks, so null or empty
      /// strings are stored and returned as given.
      /// </summary>
      private string _ParameterName;
      public string ParameterName
      {
        get => _ParameterName;
        set => _ParameterName = value;
      }

      private string _AreaName;
      public string AreaName
      {
        get => _AreaName;
        set => _AreaName = value;
      }

      private string _HumanReadableAreaName;
      public string HumanReadableAreaName
      {
        get => _HumanReadableAreaName;
        set => _HumanReadableAreaName = value;
      }

      /// <summary>
      /// Private, so the static fields above are the only instances.
      /// </summary>
      private ContentAreaInfo(string x_ParameterName, string x_AreaName, string x_HumanReadableAreaName)
      {
        // Assigns through the setters in argument order: parameter name, then area name, then
        // label. All three are strings, so a call that swaps two of them still compiles, and the
        // areas above then carry the wrong value without any error.
        ParameterName = x_ParameterName;
        AreaName = x_AreaName;
        HumanReadableAreaName = x_HumanReadableAreaName;

        return;
      }
    }

    #endregion
  }
}
