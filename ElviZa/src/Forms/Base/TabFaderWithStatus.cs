/*
 * Wraps a single tab control, docked to fill, and passes its tab selection through, either as the
 * tab itself or as its index.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

namespace ElviZa.Forms.Base
{
    /// <summary>The older dialogs' tab area: a tab control filling the dialog, chosen by index.</summary>
    public class TabFaderWithStatus : UserControl
    {
        public UltraTabControl ultraTabControl1 = new UltraTabControl { Dock = DockStyle.Fill };

        public TabFaderWithStatus()
        {
            Controls.Add(ultraTabControl1);
        }

        public UltraTab SelectedTab
        {
            get { return ultraTabControl1.SelectedTab; }
            set { ultraTabControl1.SelectedTab = value; }
        }

        public int SelectedTabIndex
        {
            // No selected tab reads as -1.
            get { return ultraTabControl1.SelectedTab == null ? -1 : ultraTabControl1.SelectedTab.Index; }
            // An index below zero or past the last tab is ignored, so the selection stays as it
            // was.
            set { if (value >= 0 && value < ultraTabControl1.Tabs.Count) ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[value]; }
        }
    }
}
