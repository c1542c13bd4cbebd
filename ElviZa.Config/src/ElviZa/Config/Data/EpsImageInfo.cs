/*
 * Describes one image of an item (its database id, item id, URL, local path, hash, SKU, title, and
 * variation name and value) in public fields that start as 0 or empty strings rather than null.
 */
namespace ElviZa.Config.Data
{
  using System.Runtime.CompilerServices;

  public class EpsImageInfo
  {
    public int ItemDBID = 0;
    public string ItemID = "";
    public string Url = "";
    public string LocalPath = "";
    public string Hash = "";
    public string ItemSku = "";
    public string ItemTitle = "";
    public string ItemVariationName = "";
    public string ItemVariationValue = "";

    [MethodImpl(MethodImplOptions.NoInlining)]
    public EpsImageInfo(int x_ItemDBID, string x_ItemID, string x_Url, string x_ItemSku, string x_ItemTitle, string x_ItemVariationName = "", string x_ItemVariationValue = "")
    {
    }
  }
}
