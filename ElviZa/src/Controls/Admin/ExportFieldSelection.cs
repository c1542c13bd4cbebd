using System.Windows.Forms;

namespace ElviZa.Controls.Admin
{
    /// <summary>
    /// The export field selection that FExportFieldsSelection hosts (which fields of the source table
    /// go into an export). No member of it is called yet.
    /// </summary>
    public class ExportFieldSelection : UserControl
    {
    }
}
