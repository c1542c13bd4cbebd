using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
  // The settings AuktionNGClient reads from its synchronizer, under the names of the older generation; they
  // stand in the program's synchronizer setting.
  public partial class AuktionNGSynchronizer
  {
    /// <summary>
    /// The API token the client sends with every call: the setting's API password.
    /// </summary>
    public string ApiToken => Core?.Settings?.ApiPassword;

    /// <summary>
    /// The application ID the client sends with the token: the setting's API ID.
    /// </summary>
    public string IssID => Core?.Settings?.ApiId;

    /// <summary>
    /// The older shop-connector settings: the program's synchronizer setting (MaxPictures).
    /// </summary>
    public SynchronizerSetting ShopConnector => Core?.Settings;

    /// <summary>
    /// Handed to the item mapping, which sends none of them; nothing in the program sets them.
    /// </summary>
    public decimal? NationalShippingCosts { get; set; }

    public decimal? InternationalShippingCosts { get; set; }
  }
}
