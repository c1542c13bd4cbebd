using System;
using System.Xml.Serialization;
using ElviZa.Helpers.Synchronizers.Commands;

// What VirtuemartMapping calls of the older generation: an upload data that handed out its products
// row (GetProduct) and a service whose product, media and property types carried fields this
// generation's proxy lacks; read under the program's upload data.

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  public static partial class VirtuemartMapping
  {
    /// <summary>
    /// The site whose texts and price go to the shop (the German site, as the other shop mappings
    /// name it).
    /// </summary>
    public const int DefaultSiteID = 77;

    /// <summary>
    /// The product of the given upload data as the mapping reads it.
    /// </summary>
    public static VirtuemartUploadProduct GetProduct(this UploadItemCommandData x_UploadData)
    {
      return new VirtuemartUploadProduct(x_UploadData);
    }
  }

  /// <summary>
  /// The product of one upload (the older generation's products row) read under the program's upload
  /// data: the default site's title, description and price, the stock item's SKU, shop URL (none is
  /// an empty URL), recommended retail price as the previous price, available-from date as the start
  /// and stock as the quantity. The program's stock items know no quantity the buyer edits, so none is
  /// quantity-editable and none has a quantity label.
  /// </summary>
  public class VirtuemartUploadProduct
  {
    private readonly UploadItemCommandData _Data;

    public VirtuemartUploadProduct(UploadItemCommandData x_Data)
    {
      _Data = x_Data;
    }

    public string   Title               { get { return _Data.GetSiteData(VirtuemartMapping.DefaultSiteID).Title; } }
    public string   Url                 { get { return _Data.ExternalUrl ?? ""; } }
    public string   Product_SKU         { get { return _Data.RefCode; } }
    public string   Description         { get { return _Data.GetSiteData(VirtuemartMapping.DefaultSiteID).Descr; } }
    public decimal  PreviousPrice       { get { return _Data.UVP; } }
    public DateTime StartsOn            { get { return _Data.AvailableFrom; } }
    public bool     IsQuantityEditable  { get { return false; } }
    public string   QuantityLabel       { get { return null; } }
    public int      Quantity            { get { return _Data.Stock; } }

    /// <summary>
    /// The net price on the default site (0 when the item has none there).
    /// </summary>
    public decimal? GetPrice()
    {
      return _Data.GetPriceForSiteSiteId(VirtuemartMapping.DefaultSiteID);
    }
  }
}

namespace ElviZa.Virtuemart_Products
{
  /// <summary>
  /// The product's property values (older service). This service's product takes none: kept in
  /// memory, not sent.
  /// </summary>
  public partial class Product
  {
    [XmlIgnore]
    public Product_Fields.Field[] Property { get; set; }
  }

  public partial class Product_Fields
  {
    /// <summary>
    /// One property value of a product: its name and value.
    /// </summary>
    public class Field
    {
      public string Product_Field_Name { get; set; }
      public string Product_Field_Value { get; set; }
    }
  }

  /// <summary>
  /// The image's size (older service). This service's media take none: kept in memory, not sent.
  /// </summary>
  public partial class Media
  {
    [XmlIgnore]
    public string File_Image_height { get; set; }

    [XmlIgnore]
    public string File_Image_width { get; set; }
  }
}
