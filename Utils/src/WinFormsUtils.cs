using Infragistics.Win.UltraWinEditors;

namespace Utils
{
    /// <summary>
    /// Small helpers for the editors of the forms.
    /// </summary>
    public static class WinFormsUtils
    {
        /// <summary>
        /// Selects the item whose value is x_Key (compared as text); with none, nothing stays selected.
        /// </summary>
        public static void SelectComboboxValue(UltraComboEditor x_Combo, string x_Key)
        {
            for (int i = 0; i < x_Combo.Items.Count; i++)
            {
                if (System.Convert.ToString(x_Combo.Items[i].DataValue) == x_Key)
                {
                    x_Combo.SelectedIndex = i;
                    return;
                }
            }
            x_Combo.SelectedIndex = -1;
        }
    }
}
