/*
 * Names the pager item kinds with explicit values 0 to 5, so reordering the members keeps their
 * numbers.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace ElviZa.Controls.Misc
{
    public enum PagerItemType
    {
        FirstPage = 0,
        PrevPage = 1,
        Page = 2,
        NextPage = 3,
        LastPage = 4,
        All = 5
    }
}
