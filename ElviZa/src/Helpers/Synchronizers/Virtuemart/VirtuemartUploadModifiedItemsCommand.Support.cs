using ElviZa.Virtuemart_Categories;

// The older names VirtuemartUploadModifiedItemsCommand calls, over the program's client, category util
// and translator.

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  public partial class VirtuemartUploadModifiedItemsCommand
  {
    private VirtuemartClient _TransactionClient;

    /// <summary>
    /// The command's client, made as VirtuemartSynchronizer makes its own, from the setting's Url, Username
    /// and Password; the shop URL it checks against is the setting's Url.
    /// </summary>
    private VirtuemartClient cTransactionClient
    {
      get
      {
        if (_TransactionClient == null)
          _TransactionClient = new VirtuemartClient(Synchronizer.Core.Settings.Url, Synchronizer.Core.Settings.Username, Synchronizer.Core.Settings.Password) { ShopUrl = Synchronizer.Core.Settings.Url };
        return _TransactionClient;
      }
    }
  }

  /// <summary>
  /// The older item's category associations: here an item's category is its commodity group.
  /// </summary>
  public class AuctionCategoryAssociationsEntity
  {
    public int GroupDBID { get; set; }
  }

  /// <summary>
  /// The shop category of an item's commodity group, through VirtuemartCategoryUtil.GetOrUploadCategories,
  /// which finds or creates it in the shop and gives its ID (hollow: no category, so
  /// the product goes without one).
  /// </summary>
  public class VirtuemartCategoryMapper
  {
    private readonly VirtuemartClient _Client;
    private string _PrimaryShopCategoryID;

    public VirtuemartCategoryMapper(VirtuemartClient x_Client)
    {
      _Client = x_Client;
    }

    public void SyncAsShopCategory(AuctionCategoryAssociationsEntity x_Associations)
    {
      _PrimaryShopCategoryID = new VirtuemartCategoryUtil().GetOrUploadCategories(_Client, x_Associations.GroupDBID);
    }

    public string GetPrimaryCategoryByAuctionCategory()
    {
      return _PrimaryShopCategoryID;
    }

    /// <summary>The shop category of the given ID; null for none.</summary>
    public Categorie GetShopCategory(string x_ShopCategoryID)
    {
      return x_ShopCategoryID == null ? null : new Categorie { id = x_ShopCategoryID };
    }
  }

  /// <summary>Labels by section and key: the application's string resources by key (Translator.GetText).</summary>
  internal static class Translation
  {
    public static string GetLabel(string x_Section, string x_Key)
    {
      return ElviZa.Controls.Translator.GetText(x_Key);
    }
  }
}
