/*
 * Page bar that rebuilds its buttons whenever the page count or the selected index is set; both
 * values are clamped so the index stays within the pages. Each button carries the index it leads
 * to. A click selects that index and, depending on PagerItemClickedBehavior, raises
 * PagerItemClicked with the page counted from 1. With fewer than two pages the bar stays empty.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace ElviZa.Controls.Misc
{
    public delegate void PagerItemClickedEventHandler(object sender, PagerItemClickedEventArgs args);

    public enum PagerItemClickedBehavior
    {
        /// <summary>PagerItemClicked is raised on every click.</summary>
        NotifyAlways,
        /// <summary>PagerItemClicked is raised only when the click selects another page.</summary>
        NotifyOnSelectedIndexChanged
    }

    public class PagerItemClickedEventArgs : EventArgs
    {
        public PagerItemClickedEventArgs(PagerItemType x_ItemType, int x_PageNumber)
        {
            ItemType = x_ItemType;
            PageNumber = x_PageNumber;
        }

        public PagerItemType ItemType { get; private set; }

        /// <summary>The page selected, counted from 1.</summary>
        public int PageNumber { get; private set; }

        public int Value { get { return PageNumber; } }
    }

    /// <summary>
    /// Page bar under a list: first/previous page, the page numbers around the current one, next/last page.
    /// Pages are counted from 1; SelectedIndex counts from 0.
    /// </summary>
    public class Pager : UserControl
    {
        /// <summary>
        /// Upper bound on the number of numbered buttons; BuildItems centres the current page in a
        /// window of this width where the page count allows.
        /// </summary>
        const int VisiblePageButtons = 10;

        public event PagerItemClickedEventHandler PagerItemClicked;

        private FlowLayoutPanel pnlItems;
        int _PageCount;
        int _SelectedIndex;

        public Pager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left unset, this is NotifyAlways, the enum's first member.
        /// </summary>
        public PagerItemClickedBehavior PagerItemClickedBehavior { get; set; }

        /// <summary>
        /// A negative count becomes 0, and the index is pulled back under the new count. For
        /// example, 5 pages with index 7 leave index 4. With 0 pages, Math.Min gives -1, which
        /// Math.Max lifts to 0.
        /// </summary>
        public int PageCount { get { return _PageCount; } set { _PageCount = Math.Max(0, value); _SelectedIndex = Math.Max(0, Math.Min(_SelectedIndex, _PageCount - 1)); BuildItems(); } }

        /// <summary>Number of pages of the list.</summary>
        public int TotalCountOfRows { get { return PageCount; } set { PageCount = value; } }

        public int SelectedIndex { get { return _SelectedIndex; } set { _SelectedIndex = Math.Max(0, Math.Min(value, _PageCount - 1)); BuildItems(); } }

        /// <summary>Selected page, counted from 1.</summary>
        public int StartPage { get { return _SelectedIndex + 1; } set { SelectedIndex = value - 1; } }

        void BuildItems()
        {
            pnlItems.SuspendLayout();
            foreach (Control x_Old in pnlItems.Controls) x_Old.Dispose();
            pnlItems.Controls.Clear();
            if (_PageCount > 1)
            {
                AddItem("|<", PagerItemType.FirstPage, 0);
                AddItem("<", PagerItemType.PrevPage, _SelectedIndex - 1);
                // This is the window start. With 30 pages, index 12 gives min(7, 20) = 7, so pages
                // 8 to 17 are shown; index 28 gives min(23, 20) = 20, so pages 21 to 30. With 4
                // pages the start comes out negative and becomes 0.
                int x_First = Math.Max(0, Math.Min(_SelectedIndex - VisiblePageButtons / 2, _PageCount - VisiblePageButtons));
                for (int i = x_First; i < Math.Min(_PageCount, x_First + VisiblePageButtons); i++)
                    AddItem((i + 1).ToString(), PagerItemType.Page, i).Enabled = i != _SelectedIndex;
                AddItem(">", PagerItemType.NextPage, _SelectedIndex + 1);
                AddItem(">|", PagerItemType.LastPage, _PageCount - 1);
            }
            pnlItems.ResumeLayout();
        }

        UltraButton AddItem(string x_Text, PagerItemType x_Type, int x_Index)
        {
            UltraButton x_Button = new UltraButton();
            x_Button.Text = x_Text;
            x_Button.AutoSize = true;
            x_Button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            x_Button.Margin = new Padding(1);
            // Prev on the first page asks for index -1 and Next on the last page asks for
            // PageCount, so both come out disabled here.
            x_Button.Enabled = x_Index >= 0 && x_Index < _PageCount;
            x_Button.Click += delegate { OnItemClicked(x_Type, x_Index); };
            pnlItems.Controls.Add(x_Button);
            return x_Button;
        }

        void OnItemClicked(PagerItemType x_Type, int x_Index)
        {
            // This is taken before the setter below clamps the index and rebuilds every button.
            // Clicking First while on page 1 changes nothing, so it notifies only under
            // NotifyAlways.
            bool x_Changed = x_Index != _SelectedIndex;
            SelectedIndex = x_Index;
            if (x_Changed || PagerItemClickedBehavior == PagerItemClickedBehavior.NotifyAlways)
                PagerItemClicked?.Invoke(this, new PagerItemClickedEventArgs(x_Type, _SelectedIndex + 1));
        }

        private void InitializeComponent()
        {
            this.pnlItems = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlItems
            // 
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.WrapContents = false;
            this.pnlItems.TabIndex = 0;
            // 
            // Pager
            // 
            this.Controls.Add(this.pnlItems);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(400, 24);
            this.ResumeLayout(false);
        }
    }
}
