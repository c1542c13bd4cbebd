using System;
using System.Globalization;
using System.Windows.Forms;

// What VirtuemartSynchronizer calls of the older generation (its base's WriteDownloadedOrder, the
// program's WaitHandle and configuration instance), over this generation's synchronizer core.

namespace ElviZa.Helpers.Synchronizers.Virtuemart
{
  public partial class VirtuemartSynchronizer
  {
    /// <summary>
    /// Keeps a downloaded order in the synchronizer's sync data (this generation keeps one row per
    /// synchronizer): its ID as the last retrieved order number, its serialized data as the row's
    /// data (the row holds the last order written), and its creation date as the last sync date
    /// when it is later than the one kept, so a later run starts from there.
    /// </summary>
    protected void WriteDownloadedOrder(string x_OrderID, string x_CreatedOn, string x_OrderData)
    {
      Core.SaveLastOrderNr(x_OrderID);
      Core.SaveData(x_OrderData);

      DateTime l_Created;
      if (DateTime.TryParse(x_CreatedOn, CultureInfo.InvariantCulture, DateTimeStyles.None, out l_Created) && l_Created > Core.GetLastSyncDate())
        Core.SaveLastSyncDate(l_Created);
    }
  }

  /// <summary>
  /// The running program as the VirtueMart files see it: its configuration instance and the wait
  /// between two downloaded orders.
  /// </summary>
  internal static class Program
  {
    static readonly VirtuemartConfigInstance _Config = new VirtuemartConfigInstance();

    internal static VirtuemartConfigInstance GetConfigInstance()
    {
      return _Config;
    }

    /// <summary>
    /// Lets the main thread's window messages run between two orders when the download runs on
    /// it (the thread VirtuemartHelper publishes status on); on other threads it does nothing.
    /// </summary>
    internal static void WaitHandle()
    {
      if (System.Threading.Thread.CurrentThread.Name == Controller.ThreadMain)
        Application.DoEvents();
    }
  }

  /// <summary>
  /// The configuration instance's synchronizer section.
  /// </summary>
  internal class VirtuemartConfigInstance
  {
    public VirtuemartSynchronizerConfig Synchronizer { get; } = new VirtuemartSynchronizerConfig();
  }

  internal class VirtuemartSynchronizerConfig
  {
    public VirtuemartConfig Virtuemart { get; } = new VirtuemartConfig();
  }

  /// <summary>
  /// The VirtueMart section of the configuration. Nothing in the program configures it (no setting
  /// holds a default country), so the default country ID is empty: an order address without a
  /// country then finds no country and is reported as not configured as default. Likewise the
  /// product upload's default tax/discount and currency IDs are empty and its days online 0: a
  /// product then finds no default tax/discount in the shop and is not mapped.
  /// </summary>
  internal class VirtuemartConfig
  {
    public string DefaultCountryID { get; set; } = "";
    public string DefaultTaxDiscountID { get; set; } = "";
    public string ProductCurrencyID { get; set; } = "";
    public int DaysUpload { get; set; }
  }
}
