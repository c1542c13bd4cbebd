/*
 * Contract for an editor that loads stock connector settings through Init and then applies edits
 * through ApplyChanges.
 */
using ElviZa.Helpers.StockConnectors;

namespace ElviZa.Controls.Admin.StockConnectorSettings
{
    public interface IStockConnectorSettingsEditor
    {
        void Init(StockConnectorSettingsBase x_Stock);
        bool ApplyChanges();
    }
}
