using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Utils
{
    /// <summary>
    /// Grid helpers (ElviZa Controls/Editors/CustomUserInputSettingsEditor).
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

        /// <summary>
        /// The member a combo editor shows of its items (ValueListItem.DisplayText).
        /// Used by ElviZa Controls/Editors/StockItemImportOptionsEditor.
        /// </summary>
        public const string DropDownDisplayText = "DisplayText";

        /// <summary>
        /// The index of the combo's item whose value is x_Name or whose text is x_Name's text;
        /// otherwise x_Default, or -1 when the combo has no item at that index.
        /// </summary>
        public static int GetIndexByNameOrDefault(UltraComboEditor x_Combo, object x_Name, int x_Default)
        {
            if (x_Name != null)
            {
                for (int i = 0; i < x_Combo.Items.Count; i++)
                {
                    if (Equals(x_Combo.Items[i].DataValue, x_Name) || x_Combo.Items[i].DisplayText == x_Name.ToString())
                        return i;
                }
            }
            return x_Default < x_Combo.Items.Count ? x_Default : -1;
        }
    }
}
