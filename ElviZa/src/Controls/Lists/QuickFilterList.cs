using System;
using System.Windows.Forms;

namespace ElviZa.Controls.Lists
{
    /// <summary>
    /// The list of saved quick filters shown in the drop-down of a QuickFilterSelector.
    /// </summary>
    public class QuickFilterList : UserControl
    {
        public QuickFilterList()
        {
            InitializeComponent();
        }

        /// <summary>Raised when another filter of the list is selected.</summary>
        public class SelectionChangedEventArgs : EventArgs
        {
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // QuickFilterList
            // 
            this.Name = "QuickFilterList";
            this.Size = new System.Drawing.Size(250, 200);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
