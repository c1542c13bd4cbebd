namespace ElviZa.Config.Data {
  /// <summary>
  /// The purchase automation pane's setting (ElviZa PurchaseAutomationSettings): whether supplier orders are
  /// generated automatically, and with which quantity options.
  /// </summary>
  public class PurchaseAutomationSetting {
    public bool AutoGenerateSupplierOrders { get; set; }

    public SupplierOrdersGenerationOptions GenerateSupplierOrderQuantityOptions { get; set; }
  }
}
