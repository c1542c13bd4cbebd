/*
 * Names the placeholder areas of a design template as string constants, each equal to its own
 * identifier through nameof. Its entries follow ContentAreaKeys in the same order, but two of them
 * differ in text, Html and MobileShortDescr, so the two sets are not interchangeable as strings.
 * Constants are copied into the assemblies that use them at compile time, so a renamed one reaches
 * callers only after a rebuild.
 */
namespace ElviZa.BLL.Misc.Helpers
{
  /// <summary>
  /// The area names of the design-template placeholders, as the begin and end comment markers and the placeholders in a description name them.
  /// </summary>
  public static class DesignTemplatePlaceholders
  {
    /// <summary>
    /// Since each value comes from nameof, renaming a member here changes the marker text it stands
    /// for, and markup written with the old name would then differ from it.
    /// </summary>
    public const string Headline = nameof(Headline);
    public const string Description = nameof(Description);
    public const string Features = nameof(Features);
    public const string Field1 = nameof(Field1);
    public const string Field2 = nameof(Field2);
    public const string Field3 = nameof(Field3);
    public const string Field4 = nameof(Field4);
    public const string Field5 = nameof(Field5);
    public const string Field6 = nameof(Field6);
    public const string Field7 = nameof(Field7);
    public const string Field8 = nameof(Field8);
    /// <summary>
    /// Html in mixed case here stands at the position of HTML in ContentAreaKeys, so any lookup
    /// from one set into the other must allow for this difference in case.
    /// </summary>
    public const string Html = nameof(Html);
    public const string StartPrice = nameof(StartPrice);
    public const string BuyItNowPrice = nameof(BuyItNowPrice);
    public const string ShopPrice = nameof(ShopPrice);
    public const string EBayTitle = nameof(EBayTitle);
    public const string EBaySubtitle = nameof(EBaySubtitle);
    public const string StockItemTitle = nameof(StockItemTitle);
    public const string StockItemRefCode = nameof(StockItemRefCode);
    public const string StockItemWeight = nameof(StockItemWeight);
    public const string Weight = nameof(Weight);
    public const string Depth = nameof(Depth);
    public const string Width = nameof(Width);
    public const string Height = nameof(Height);
    public const string StockItemField1 = nameof(StockItemField1);
    public const string StockItemField2 = nameof(StockItemField2);
    public const string StockItemField3 = nameof(StockItemField3);
    public const string StockItemField4 = nameof(StockItemField4);
    public const string StockItemField5 = nameof(StockItemField5);
    public const string StockItemField6 = nameof(StockItemField6);
    public const string BasicPrice = nameof(BasicPrice);
    public const string EbayAttributes = nameof(EbayAttributes);
    public const string MatchCode = nameof(MatchCode);
    public const string Manufacturer = nameof(Manufacturer);
    public const string ManufacturerCode = nameof(ManufacturerCode);
    public const string Brand = nameof(Brand);
    public const string OEMManufacturer = nameof(OEMManufacturer);
    public const string UnitsPerSoldItem = nameof(UnitsPerSoldItem);
    public const string ExternalUrl = nameof(ExternalUrl);
    public const string StockItemField7 = nameof(StockItemField7);
    public const string StockItemField8 = nameof(StockItemField8);
    public const string StockItemField9 = nameof(StockItemField9);
    public const string StockItemField10 = nameof(StockItemField10);
    public const string StockItemField11 = nameof(StockItemField11);
    public const string StockItemField12 = nameof(StockItemField12);
    public const string Field9 = nameof(Field9);
    public const string Field10 = nameof(Field10);
    public const string Field11 = nameof(Field11);
    public const string Field12 = nameof(Field12);
    public const string UVP = nameof(UVP);
    /// <summary>
    /// MobileShortDescr takes the position that DescriptionShort holds in ContentAreaKeys, the only
    /// entry whose text differs beyond letter case between the two classes.
    /// </summary>
    public const string MobileShortDescr = nameof(MobileShortDescr);
    public const string SellerUserId = nameof(SellerUserId);
    public const string SiteTLD = nameof(SiteTLD);
    public const string SellerLogoUrl = nameof(SellerLogoUrl);
  }
}
