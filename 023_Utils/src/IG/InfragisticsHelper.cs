using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Utils
{
    /// <summary>
    /// Grid helpers. Written from their caller (016 Controls/Editors/CustomUserInputSettingsEditor).
    /// </summary>
    public static class InfragisticsHelper
    {
        /// <summary>
        /// The binding manager of the grid's data source (its list position and pending edits).
        /// </summary>
        public static BindingManagerBase GetListManager(UltraGrid x_Grid)
        {
            return x_Grid.BindingContext[x_Grid.DataSource, x_Grid.DataMember];
        }

        /// <summary>
        /// Marks the row's CurrentValue cell with the name of the input it edits (its Tag).
        /// </summary>
        public static void SetFormatedEmbeddableEditorCell(UltraGrid x_Grid, UltraGridRow x_Row, string x_Name)
        {
            x_Row.Cells["CurrentValue"].Tag = x_Name;
        }
    }
}
