using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.StockItem
{
    /// <summary>
    /// The members of the older dialog base that FGPRSData uses: its error provider and binder (created
    /// before the designer code reads them), the progress control (the status list's progress bar) and
    /// ClosePopup.
    /// </summary>
    public partial class FGPRSData
    {
        private ErrorProvider errorProvider = new ErrorProvider();
        private BindingSource componentModelBinder = new BindingSource();

        private StatusListProgress progressControl
        {
            get { return new StatusListProgress(statusMessageList1); }
        }

        /// <summary>
        /// Closes the dialog where it is shown as a popup (not modal); a modal dialog closes by its result.
        /// </summary>
        private void ClosePopup()
        {
            if (!this.Modal && !_PopupClosing && !this.IsDisposed)
            {
                _PopupClosing = true;
                this.Close();
            }
        }

        private bool _PopupClosing;

        private class StatusListProgress
        {
            private readonly Utils.Sys.StatusMessageList _List;

            public StatusListProgress(Utils.Sys.StatusMessageList x_List)
            {
                _List = x_List;
            }

            public bool Visible
            {
                get { return _List.ProgressControlVisible; }
                set { _List.ProgressControlVisible = value; }
            }
        }
    }
}
