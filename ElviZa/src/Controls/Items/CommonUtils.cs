using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Controls.Items
{
    /// <summary>
    /// Layout and value helpers of the item specific editors.
    /// </summary>
    internal static class CommonUtils
    {
        /// <summary>
        /// Shows the options as a context menu below the picture box; the box stays shaded while it is open.
        /// </summary>
        public static void DisplayShadedPictureBoxContextMenu(string[] x_Items, Control x_PictureBox)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (string item in x_Items)
                menu.Items.Add(item);

            Color backColor = x_PictureBox.BackColor;
            x_PictureBox.BackColor = SystemColors.ControlDark;
            menu.Closed += (sender, e) => { x_PictureBox.BackColor = backColor; menu.Dispose(); };
            menu.Show(x_PictureBox, new Point(0, x_PictureBox.Height));
        }

        /// <summary>
        /// Height of a property row whose parts stand side by side: the tallest part and a 2 pixel margin.
        /// </summary>
        public static int GetPropertyHeight(params int[] x_PartHeights)
        {
            return x_PartHeights.Max() + 2;
        }

        /// <summary>
        /// Whether the list holds the eBay key; keys compare trimmed and regardless of case.
        /// </summary>
        public static bool ContainsEbKey(this List<string> x_List, string x_Key)
        {
            return x_List.Any(value => string.Equals(value.EbTrim(), x_Key.EbTrim(), StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Fixed values of the item specific editors.
    /// </summary>
    internal static class Settings
    {
        /// <summary>
        /// The value the editors offer for "no selection".
        /// </summary>
        public const string EmptySelectionEbKey = "<keine Wahl>";
    }
}
