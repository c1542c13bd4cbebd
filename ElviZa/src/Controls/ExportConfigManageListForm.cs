using ElviZa.BLL.Misc;

namespace ElviZa.Controls
{
    /// <summary>
    /// The older generation's name of the export configuration editor (ExportFormatSelector's edit button
    /// opens it; its namespace ElviZa.Controls.Forms would hide ElviZa.Forms from the other controls): FExportConfig, on the selector's manager and configuration.
    /// </summary>
    public class ExportConfigManageListForm : ElviZa.Forms.NonMDI.FExportConfig
    {
        public void Init(PersistentItemManager x_Pim, ExportConfig x_ExportConfig)
        {
            Init(x_ExportConfig, null, x_Pim);
        }
    }
}
