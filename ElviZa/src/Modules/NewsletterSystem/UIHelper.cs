using System.Windows.Forms;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// The older generation's UI helper, as the newsletter panes name it.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>The selection overlay of the panes' grids (ProtokollPane sets the same colours).</summary>
        public static System.Drawing.Color ResColor
        {
            get { return System.Drawing.Color.FromArgb(40, 50, 73); }
        }

        public static System.Drawing.Color ResBorderColor
        {
            get { return System.Drawing.Color.White; }
        }

        /// <summary>Turns the wait cursor of the form that holds x_Control on or off.</summary>
        public static void UIParentFormUseWaitCursor(Control x_Control, bool x_UseWaitCursor)
        {
            Form form = x_Control.FindForm();
            if (form != null)
                form.UseWaitCursor = x_UseWaitCursor;
        }
    }
}
