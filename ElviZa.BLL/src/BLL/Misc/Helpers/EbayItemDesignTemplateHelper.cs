/*
 * Fills the placeholders of eBay listing description templates with values from a stock item, its
 * detail record, the eBay item and the seller session.
 * CreateNewDescrFromStockItemTemplateAndUpdateItem drives the sequence: child stock-item
 * placeholders if the template references them, then the parent's custom-property, text and price
 * placeholders, then pictures, then GUID placeholders, and finally item-level fields. It writes
 * the results into the item's HtmlDetails and ShortDescriptionEbay. Most values pass through
 * ReplacePlaceholderInDescription, which by default wraps them in begin/end HTML comments via
 * DesignTemplateHelper. The session manager supplies seller data and app settings, and the static
 * ContentAreaKeys.iNextAreaNr counter is passed by ref through picture insertion so area numbers
 * keep rising across calls.
 */
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using eBay.Service.Core.Soap;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utils.Sys;


namespace ElviZa.BLL.Misc.Helpers
{
  public partial class EbayItemDesignTemplateHelper
  {

    /// <summary>
    /// Session manager set once by the constructor; it supplies the seller user name, logo URL,
    /// site TLD, app settings and the session passed to eBay attribute building.
    /// </summary>
    private EbaySessionManager _Esm;

    public EbayItemDesignTemplateHelper(EbaySessionManager x_Esm)
    {
      _Esm = x_Esm;

      return;
    }

    /// <summary>
    /// With comments enabled, the helper receives the prefix and the area name rather than the
    /// combined parameter name; the combined name is used only on the plain ReplaceAll path, where
    /// the value replaces the token with no marker comments around it.
    /// </summary>
    public void ReplacePlaceholderInDescription(StringBuilder x_Source, string x_ParameterNamePrefix, ContentAreaInfo x_AreaInfo, string x_Value, bool x_InsertHtmlComments = true)
    {
      string sParameter = x_ParameterNamePrefix + x_AreaInfo.ParameterName;

      if (x_InsertHtmlComments)
      {
        Misc.Helpers.DesignTemplateHelper.InsertBeginPlaceholderCommentValueEndPlaceholderComment(x_Source, x_ParameterNamePrefix, x_AreaInfo.AreaName, x_Value);
      }
      else
      {
        x_Source.ReplaceAll(sParameter, x_Value);
      }

      return;
    }

    /// <summary>
    /// Works OnLine and OffLine
    /// </summary>
    public void ReplaceItemPlaceholderInDescription(ref string x_Description, ItemsEntity x_Item)
    {
      // String wrapper: copies the text into a StringBuilder, runs the builder overload and writes
      // the result back through the ref parameter.
      StringBuilder sb = new StringBuilder(x_Description);

      ReplaceItemPlaceholderInDescription(sb, x_Item);

      x_Description = sb.ToString();

      return;
    }

    /// <summary>
    /// Works OnLine and OffLine
    /// </summary>
    public void ReplaceItemPlaceholderInDescription(StringBuilder x_Sb, ItemsEntity x_Item)
    {

      // Item-level fields are replaced with the item's own stored values; ToString is called on
      // each, so each of these fields must be non-null here.
      x_Sb.ReplaceAll($"{DesignTemplatePlaceholders.Field9}", x_Item.GalleryField.ToString());
      x_Sb.ReplaceAll($"{DesignTemplatePlaceholders.Field10}", x_Item.MobileDescriptionField.ToString());
      x_Sb.ReplaceAll($"{DesignTemplatePlaceholders.Field11}", x_Item.ItemAttributes.ToString());
      x_Sb.ReplaceAll($"{DesignTemplatePlaceholders.Field12}", x_Item.AdvantagesField.ToString());

      if (x_Item.ShortDescriptionEbay == "")
      {
        x_Sb.ReplaceAll($"{DesignTemplatePlaceholders.MobileShortDescr}", x_Item.ShortDescriptionEbay.ToString());
      }
      else
      {
        x_Sb.ReplaceAll($"{DesignTemplatePlaceholders.MobileShortDescr}", x_Item.ShortDescriptionEbay.ToString());
      }

      // With an empty custom-properties string both "$CP." and "_CP." tokens are simply removed;
      // otherwise both are replaced by the whole custom-properties string.
      if (x_Item.CustomPropertiesEbay.ToString().Equals(""))
      {
        x_Sb.ReplaceAll("$CP.", "");
        x_Sb.ReplaceAll("_CP.", "");
      }
      else
      {
        x_Sb.ReplaceAll("$CP.", x_Item.CustomPropertiesEbay.ToString());
        x_Sb.ReplaceAll("_CP.", x_Item.CustomPropertiesEbay.ToString());
      }

      return;
    }

    /// <summary>
    /// Works OnLine and OffLine
    /// </summary>
    public void ReplaceAllPlaceholderInDescription(ref string x_Description, string x_ParameterNamePrefix, StockItemEntity x_StockItem, StockItemDetailEntity x_Sid, ListingTypeCodeType x_ListingType)
    {
      // String wrapper around the StringBuilder overload, same pattern as the item variant above.
      StringBuilder sb = new StringBuilder(x_Description);

      ReplaceAllPlaceholderInDescription(sb, x_ParameterNamePrefix, x_StockItem, x_Sid, x_ListingType);

      x_Description = sb.ToString();

      return;
    }

    /// <summary>
    /// Works OnLine and OffLine
    /// </summary>
    public void ReplaceAllPlaceholderInDescription(StringBuilder x_Sb, string x_ParameterNamePrefix, StockItemEntity x_StockItem, StockItemDetailEntity x_Sid, ListingTypeCodeType x_ListingType)
    {
      // Custom-property tokens are resolved before any content area is inserted, so tokens carried
      // in by the field values inserted below are not resolved by this call.
      ReplaceCustomPropertyPlaceholders(x_StockItem, x_Sb, x_ParameterNamePrefix);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Description, x_Sid.Description);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Features, x_Sid.Features);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field1, x_Sid.Field1);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field2, x_Sid.Field2);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field3, x_Sid.Field3);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field4, x_Sid.Field4);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field5, x_Sid.Field5);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field6, x_Sid.Field6);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field7, x_Sid.Field7);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Field8, x_Sid.Field8);
      // The Html area passes false, so its value replaces the token directly and gets no begin/end
      // comment markers.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Html, x_Sid.Html, false);

      long lStartPrice;
      long lBuyItNowPrice;
      long lShopPrice;
      long lUvp;

      // A FixedPriceItem listing type, or a stock item whose ListingType string is
      // "StoresFixedPrice", takes start, Buy It Now and shop price all from FixedPrice; e.g.
      // FixedPrice 1999 fills all three placeholders with LongToString(1999). Other types use
      // their own three fields. UVP always comes from Uvp.
      if (x_ListingType.Equals(ListingTypeCodeType.FixedPriceItem))
      {
        lStartPrice = x_Sid.FixedPrice;
        lBuyItNowPrice = x_Sid.FixedPrice;
        lShopPrice = x_Sid.FixedPrice;
        lUvp = x_Sid.Uvp;
      }
      else if (x_StockItem.ListingType.Equals("StoresFixedPrice"))
      {
        lStartPrice = x_Sid.FixedPrice;
        lBuyItNowPrice = x_Sid.FixedPrice;
        lShopPrice = x_Sid.FixedPrice;
        lUvp = x_Sid.Uvp;
      }
      else
      {
        lStartPrice = x_Sid.StartPrice;
        lBuyItNowPrice = x_Sid.BuyItNowPrice;
        lShopPrice = x_Sid.ShopPrice;
        lUvp = x_Sid.Uvp;
      }

      // Prices are held as long values and turned into display text by Currency.LongToString.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StartPrice, Misc.Currency.LongToString(lStartPrice));
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.BuyItNowPrice, Misc.Currency.LongToString(lBuyItNowPrice));
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.ShopPrice, Misc.Currency.LongToString(lShopPrice));
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.UVP, Misc.Currency.LongToString(lUvp));

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.EBayTitle, x_Sid.EBayTitle);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.EBaySubtitle, x_Sid.EBaySubtitle);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemTitle, x_StockItem.ShortDescription);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemRefCode, x_StockItem.StockItemCode);

      // Weight feeds both the StockItemWeight area here and the Weight area further down.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemWeight, x_StockItem.Weight);

      // Basic price is computed from the unit id, maximum unit, weight and the detail's
      // BuyItNowPrice as a currency decimal; it uses BuyItNowPrice whichever price branch was
      // taken above.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.BasicPrice, Currency.CalcBasicPricing(x_Sid.StockItemUnitId, x_StockItem.MaximumUnit, x_StockItem.Weight, Currency.LongToCurrencyDecimal(x_Sid.BuyItNowPrice)));
      // eBay attributes are built by the helper cast to DesignTemplateHelperEbayDE, using this
      // instance's session manager.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.EbayAttributes, ((DesignTemplateHelperEbayDE)Misc.Helpers.DesignTemplateHelper.DesignTemplateHelperEbayDE).BuildEbayAttributes(x_StockItem, x_Sid, _Esm));

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.MatchCode, x_StockItem.MatchCode);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.ManufacturerCode, x_StockItem.ManufacturerCode);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Brand, x_StockItem.Brand);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Manufacturer, x_StockItem.Manufacturer);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.OEMManufacturer, x_StockItem.OemManufacturer);

      // Units per sold item is the factor derived from the detail's unit id and the stock item's
      // maximum unit, inserted as text.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.UnitsPerSoldItem, Misc.Helpers.DesignTemplateHelper.CalcFactorForArticleUnitCalculation(x_Sid.StockItemUnitId, x_StockItem.MaximumUnit).ToString());
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.ExternalUrl, x_StockItem.ExternalUrl);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemField7, x_StockItem.Field7);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemField8, x_StockItem.Field8);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemField9, x_StockItem.Field9);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemField10, x_StockItem.Field10);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemField11, x_StockItem.Field11);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.StockItemField12, x_StockItem.Field12);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Weight, x_StockItem.Weight);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Depth, x_StockItem.Depth);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Width, x_StockItem.Width);
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.Height, x_StockItem.Height);

      // Seller user id, site TLD and logo URL come from the session, not from the stock item, so
      // they are the same for every item processed with this helper.
      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.SellerUserId, _Esm.AccountCredentials.UserName);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.SiteTLD, _Esm.Emi.BaseInfo.SiteTLD);

      ReplacePlaceholderInDescription(x_Sb, x_ParameterNamePrefix, ContentAreaInfo.SellerLogoUrl, this._Esm.AccountCredentials.LogoUrl);

      return;
    }

    /// <summary>
    /// Works WithOutGuiHandling
    /// </summary>
    public void ResolveAndAssignMobileShortDescrToItem(ItemsEntity x_Item, string x_MobileTemplateContent, StockItemEntity x_StockItem, StockItemDetailEntity x_Sid)
    {
      // Builds the mobile short description from the given mobile template, always with the
      // stock-item prefix.
      var sb = new StringBuilder(x_MobileTemplateContent);

      // Fixed mode takes start, Buy It Now and shop price from FixedPrice; any other mode uses
      // StartPrice, BuyItNowPrice and ShopPrice respectively.
      if (x_Item.Mode == ItemsEntity.ItemMode.Fixed)
      {
        ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.StartPrice, Currency.LongToString(x_Sid.FixedPrice));
      }
      else
      {
        ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.StartPrice, Currency.LongToString(x_Sid.StartPrice));
      }

      ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.BuyItNowPrice, Currency.LongToString(x_Item.Mode == ItemsEntity.ItemMode.Fixed ? x_Sid.FixedPrice : x_Sid.BuyItNowPrice));
      ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.ShopPrice, Currency.LongToString(x_Item.Mode == ItemsEntity.ItemMode.Fixed ? x_Sid.FixedPrice : x_Sid.ShopPrice));

      ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.StockItemTitle, x_StockItem.ShortDescription);
      ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.StockItemRefCode, x_StockItem.StockItemCode);

      // Same basic-price calculation as the full pass, based on the detail's BuyItNowPrice.
      ReplacePlaceholderInDescription(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ContentAreaInfo.BasicPrice, Currency.CalcBasicPricing(x_Sid.StockItemUnitId, x_StockItem.MaximumUnit, x_StockItem.Weight, Currency.LongToCurrencyDecimal(x_Sid.BuyItNowPrice)));

      // Item placeholders run last; MobileShortDescr here receives the item's ShortDescriptionEbay
      // as it was before the assignment below replaces it.
      ReplaceItemPlaceholderInDescription(sb, x_Item);

      x_Item.ShortDescriptionEbay = sb.ToString();

      return;
    }

    /// <summary>
    /// Works WithOutGuiHandling
    /// </summary>
    public bool CreateNewDescrFromStockItemTemplateAndUpdateItem(string x_StockItemTemplateContent, StockItemEntity x_StockItem, EntityCollection x_StockItemChilds, StockItemDetailEntity x_Sid, ItemsEntity x_ItemToUpdate, EntityCollection<ApImagesEntity> x_Images, out bool x_StockItemDetailsHtmlChanged, StatusPublisherHelper x_Sph)
    {
      // Working copy of the template; the steps below rewrite it through ref parameters in order.
      string s = x_StockItemTemplateContent;

      if (s.IndexOf(DesignTemplatePlaceholders.StockItems) != -1) // Enthält das Template einen StockItem-Verweis?
      {
        // Children use the child-specific prefix and the item's ListingType string parsed to the
        // eBay enum; the shared static area counter is passed by ref.
        ReplaceAllChildPlaceholdersInDescription(x_StockItemChilds, x_Sid, x_ItemToUpdate.ListingType.ToEnum<ListingTypeCodeType>(), DESIGNTEMPLATE_CHILDSI_PLACEHOLDER_PREFIX, ref s, ref ContentAreaKeys.iNextAreaNr);
      }

      ReplaceAllPlaceholderInDescription(ref s, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, x_StockItem, x_Sid, x_ItemToUpdate.ListingType.ToEnum<ListingTypeCodeType>());

      // Parent images are indexed by ImageType, so each picture slot is looked up by its sequence
      // index.
      ReplacePicturePlaceholderInDescr(x_StockItem.ApImagesCollection.ToDictionary(ColumnSelector.ObjectAsProperty<int?, ApImagesEntity>(sm => sm.ImageType)), ref s, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, ref ContentAreaKeys.iNextAreaNr);

      StringBuilder sb = new StringBuilder(s);

      // The non-short-circuit | makes both replacements always run; the out flag is true if either
      // one reports a change.
      x_StockItemDetailsHtmlChanged =
        DesignTemplateHelper.ReplaceGuidPlaceholderByTextOnly(sb, DESIGNTEMPLATE_SI_PLACEHOLDER_PREFIX, x_StockItem) |
        DesignTemplateHelper.ReplacePictureGuidPlaceholderByImages(sb, x_Images);

      // LastProcessed is captured here and written back after the description assignments, so its
      // value after the call equals its value before, whatever the intervening steps do.
      DateTime? dtLastProcessed = x_ItemToUpdate.LastProcessed;

      // The mobile short description is resolved before the item pass on the main description, so
      // MobileShortDescr tokens in the HTML receive the freshly resolved text.
      ResolveAndAssignMobileShortDescrToItem(x_ItemToUpdate, _Esm.AppDataHolder.AppSettings.ItemMobileDescription, x_StockItem, x_Sid);

      ReplaceItemPlaceholderInDescription(sb, x_ItemToUpdate);

      x_ItemToUpdate.HtmlDetails = sb.ToString();

      x_ItemToUpdate.LastProcessed = dtLastProcessed;

      // Always returns true; callers learn about changes only through the out flag.
      return true;
    }

    /// <summary>
    /// Works WithOutGuiHandling
    /// </summary>
    private void ReplaceAllChildPlaceholdersInDescription(EntityCollection x_StockItemChilds, StockItemDetailEntity x_Sid, ListingTypeCodeType x_ListingType, string x_ParameterNamePrefix, ref string s, ref int iNextAreaNr)
    {
      // Each child gets a detail record generated from the parent's detail, then a full
      // placeholder pass, a picture pass and a further custom-property pass, all using the same
      // prefix and the same running area counter.
      foreach (StockItemEntity siChild in x_StockItemChilds)
      {
        var sid = x_Sid.GenerateSidForChildArticle(siChild);
        ReplaceAllPlaceholderInDescription(ref s, x_ParameterNamePrefix, siChild, sid, x_ListingType);

        ReplacePicturePlaceholderInDescr(siChild.ApImagesCollection.ToDictionary(ColumnSelector.ObjectAsProperty<int?, ApImagesEntity>(sm => sm.ImageType)), ref s, x_ParameterNamePrefix, ref iNextAreaNr);

        // Custom properties run again after the field values are inserted, so custom-property
        // tokens brought in by those values can be replaced as well.
        ReplaceCustomPropertyPlaceholderinDescr(siChild, ref s, x_ParameterNamePrefix);
      }

      return;
    }

    /// <summary>
    /// Works WithOutGuiHandling
    /// </summary>
    private static void ReplaceCustomPropertyPlaceholderinDescr(StockItemEntity x_StockItem, ref string s, string x_ParamenterNamePrefix)
    {
      // String wrapper around ReplaceCustomPropertyPlaceholders.
      StringBuilder sb = new StringBuilder(s);

      ReplaceCustomPropertyPlaceholders(x_StockItem, sb, x_ParamenterNamePrefix);

      s = sb.ToString();

      return;
    }

    /// <summary>
    /// Works WithOutGuiHandling
    /// </summary>
    public static void ReplaceCustomPropertyPlaceholders(StockItemEntity x_StockItem, StringBuilder x_Sb, string x_ParamenterNamePrefix = "")
    {
      // Properties whose value is empty, "CP_NEEDED" or "KEIN_CP" are dropped, so their tokens
      // stay in the text; the rest are grouped by Group. E.g. group "Size", item "Width", value
      // "10" turns {prefix}{CustomProperties}.Size.@Width into "10"; the prefix defaults to empty.
      var htCustomPropertiesByGroup = x_StockItem.CustomPropertyCollection.Where(p => p.Value != "" && p.Value != "CP_NEEDED" && p.Value != "KEIN_CP").GroupBy(p => p.Group).ToDictionary(x => x.Key, x => x.ToList());

      foreach (var kvpCustomPropertiesKvp1 in htCustomPropertiesByGroup)
      {
        string sGroup = kvpCustomPropertiesKvp1.Key;

        foreach (CustomProperty cp2 in kvpCustomPropertiesKvp1.Value)
        {
          string   sKey   = cp2.ItemName;
          string   sValue = cp2.Value;

          string sParameter = $"{x_ParamenterNamePrefix}{DesignTemplatePlaceholders.CustomProperties}.{sGroup}.@{sKey}";

          x_Sb.ReplaceAll(sParameter, sValue);
        }
      }

      return;
    }

    /// <summary>
    /// Works WithOutGuiHandling
    /// </summary>
    private void ReplacePicturePlaceholderInDescr(Dictionary<int, ApImagesEntity> htImagesByIndex, ref string s, string x_ParameterNamePrefix, ref int iNextAreaNr)
    {
      // Twenty picture keys, Picture0 to Picture19, are processed in this order.
      List<string> ls = new List<string>();

      ls.Add(ContentAreaKeys.Picture0);
      ls.Add(ContentAreaKeys.Picture1);
      ls.Add(ContentAreaKeys.Picture2);
      ls.Add(ContentAreaKeys.Picture3);
      ls.Add(ContentAreaKeys.Picture4);
      ls.Add(ContentAreaKeys.Picture5);
      ls.Add(ContentAreaKeys.Picture6);
      ls.Add(ContentAreaKeys.Picture7);
      ls.Add(ContentAreaKeys.Picture8);
      ls.Add(ContentAreaKeys.Picture9);
      ls.Add(ContentAreaKeys.Picture10);
      ls.Add(ContentAreaKeys.Picture11);
      ls.Add(ContentAreaKeys.Picture12);
      ls.Add(ContentAreaKeys.Picture13);
      ls.Add(ContentAreaKeys.Picture14);
      ls.Add(ContentAreaKeys.Picture15);
      ls.Add(ContentAreaKeys.Picture16);
      ls.Add(ContentAreaKeys.Picture17);
      ls.Add(ContentAreaKeys.Picture18);
      ls.Add(ContentAreaKeys.Picture19);

      foreach (string sKey in ls)
      {
        // The key's sequence index is used as the ImageType key; with no image of that type, both
        // the main and the enlargement URL become PICTURE_PLACEHOLDER.
        int iImageType = DesignTemplateHelper.GetSequenceIndexFromPictureKey(sKey); // Hole die Sequenz des aktuellen Elements

        string sPictureTargetUrl, sPictureEnlargementTargetUrl;

        if (htImagesByIndex.ContainsKey(iImageType))
        {
          sPictureTargetUrl = htImagesByIndex[iImageType].ImageUrl;
          sPictureEnlargementTargetUrl = htImagesByIndex[iImageType].EnlargementUrl;
        }
        else
        {
          sPictureTargetUrl = Misc.Helpers.DesignTemplateHelper.PICTURE_PLACEHOLDER;
          sPictureEnlargementTargetUrl = Misc.Helpers.DesignTemplateHelper.PICTURE_PLACEHOLDER;
        }

        ContentAreaKeys.PictureField curPictureField;

        // Keys missing from picturePlaceHolders are resolved as enlargement fields; the name
        // returned through the out parameter is not used.
        if (ContentAreaKeys.picturePlaceHolders.ContainsKey(sKey))
        { 
          curPictureField = ContentAreaKeys.picturePlaceHolders[sKey];
        }
        else
        {
          curPictureField = ContentAreaKeys.TryResolveEnlargementForPictureField(sKey, out string dummy);
        }

        string sParameter = $"{x_ParameterNamePrefix}{curPictureField.ParameterName}";
        string sTargetUrl;

        // In the two download modes and the synchronous-publish mode, a server-relative main URL
        // (leading "/") is prefixed with the absolute URI of external resources; other modes and
        // absolute URLs pass through unchanged, and the enlargement URL is never prefixed.
        if ((_Esm.AppDataHolder.AppSettings.ItemPictureMode == clsAppSettings.PictureMode.DownloadExternalResourceToServerAndSynchronousPublish
            || _Esm.AppDataHolder.AppSettings.ItemPictureMode == clsAppSettings.PictureMode.DownloadExternalResourcesToServer
            || _Esm.AppDataHolder.AppSettings.ItemPictureMode == clsAppSettings.PictureMode.SynchronousPublish)
            && sPictureTargetUrl.StartsWith("/"))
        {
          sTargetUrl = Misc.Helpers.DesignTemplateHelper.ABSOLUTE_URI_OF_EXTERNAL_RESSOURCES_ON_WEB_SERVER + sPictureTargetUrl;
        }
        else
        {
          sTargetUrl = sPictureTargetUrl;
        }

        DesignTemplateHelper.InsertPictureWithHtmlComments(x_ParameterNamePrefix, ref s, sKey, sParameter, ref iNextAreaNr, sTargetUrl, sPictureEnlargementTargetUrl);
      }

      // The counter advanced by the insertions is stored back into the static field so the next
      // picture pass continues numbering from there.
      ContentAreaKeys.iNextAreaNr = iNextAreaNr;

      return;
    }
  }
}
