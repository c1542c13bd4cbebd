using ElviZa.Config.Data.AutoExport.Plugins;

namespace ElviZa.Modules.AutoExport.Plugins.AutoExportDbPlugin
{
    public abstract partial class AutoExportDbPluginBase
    {
        private AutoExportDbPluginAutoExport _AutoExport;

        /// <summary>
        /// The older plugin's AutoExport row, read by AutoExportDbPluginGui. Its Filter reads this
        /// generation's AutoExportDbSetting, which the plugin holds in _Settings.
        /// </summary>
        public AutoExportDbPluginAutoExport AutoExport
        {
            get
            {
                if (this._AutoExport == null)
                {
                    this._AutoExport = new AutoExportDbPluginAutoExport(this);
                }
                return this._AutoExport;
            }
        }

        internal AutoExportDbSetting DbSetting
        {
            get { return this._Settings; }
        }
    }

    /// <summary>
    /// The older AutoExport row of a DB plugin: only the Filter the GUI reads.
    /// </summary>
    public class AutoExportDbPluginAutoExport
    {
        public AutoExportDbPluginAutoExport(AutoExportDbPluginBase x_Plugin)
        {
            this.Filter = new AutoExportDbFilter(x_Plugin);
        }

        public AutoExportDbFilter Filter { get; }
    }

    /// <summary>
    /// The older DB export filter, read under this generation's AutoExportDbSetting names.
    /// ShippingCostArticleTitle, ShippingArticleRefCode and ExportSpecificAuctions have no field
    /// in AutoExportDbSetting: they are held in memory.
    /// </summary>
    public class AutoExportDbFilter
    {
        private readonly AutoExportDbPluginBase _Plugin;

        public AutoExportDbFilter(AutoExportDbPluginBase x_Plugin)
        {
            this._Plugin = x_Plugin;
        }

        public bool SendItemTitleToVario { get => this._Plugin.DbSetting.SendItemTitleToVario; set => this._Plugin.DbSetting.SendItemTitleToVario = value; }
        public bool AlwaysUseDefaultShippingType { get => this._Plugin.DbSetting.AlwaysUseDefaultShippingType; set => this._Plugin.DbSetting.AlwaysUseDefaultShippingType = value; }
        public bool AlwaysUseDefaultPaymentType { get => this._Plugin.DbSetting.AlwaysUseDefaultPaymentType; set => this._Plugin.DbSetting.AlwaysUseDefaultPaymentType = value; }
        public string DefaultShippingType { get => this._Plugin.DbSetting.DefaultShippingType; set => this._Plugin.DbSetting.DefaultShippingType = value; }
        public string DefaultPaymentType { get => this._Plugin.DbSetting.DefaultPaymentType; set => this._Plugin.DbSetting.DefaultPaymentType = value; }
        public bool ShippingCostAsSeperateTransaction { get => this._Plugin.DbSetting.ShippingCostAsSeperateTransaction; set => this._Plugin.DbSetting.ShippingCostAsSeperateTransaction = value; }
        public string NoticeTemplate { get => this._Plugin.DbSetting.NoticeTemplate; set => this._Plugin.DbSetting.NoticeTemplate = value; }
        public string RefCodeTemplate { get => this._Plugin.DbSetting.RefCodeTemplate; set => this._Plugin.DbSetting.RefCodeTemplate = value; }
        public string ShippingCostArticleTitle { get; set; }
        public string ShippingArticleRefCode { get; set; }
        public string ExportSpecificAuctions { get; set; }
    }

    /// <summary>
    /// The older default DB plugin: the type the GUI's binding source describes.
    /// </summary>
    public abstract class DefaultDbPlugin : AutoExportDbPluginBase
    {
    }

    namespace AutoExportDbPlugin
    {
        /// <summary>The DB plugin GUI's images (the program has no resource file for them: the wrappers return null).</summary>
        internal static class Resources
        {
            internal static System.Drawing.Image info16
            {
                get { return null; }
            }

            internal static System.Drawing.Image Add16
            {
                get { return null; }
            }
        }
    }
}
