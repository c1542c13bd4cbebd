/*
 * Lets the user pick a pick-list workflow and a stock in a WPF dialog, with a view model that
 * holds both lists and the choices. ShowFormDialog shows the window modally under the
 * application's main window, then reads both selections from ViewModel and returns whether OK
 * closed it. The view model fills its lists from the management layer, either directly through
 * Load or handed to the background-process helper through LoadAsync, and preselects the first
 * entry of each list.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms.WPFBase;
using System.Collections.ObjectModel;
using System.Windows;

namespace ElviZa.Forms.NonMDI.Selectors
{
    /// <summary>
    /// Interaktionslogik für FPickListWorkflowAndStockSelector.xaml
    /// </summary>
    public partial class FPickListWorkflowAndStockSelector : WBase
    {
        public static bool ShowFormDialog(object x_Owner, out PickListWorkflowEntity x_SelectedWorkflow, out StockEntity x_SelectedStock)
        {
            FPickListWorkflowAndStockSelector wndSelector = new FPickListWorkflowAndStockSelector();
            wndSelector.Owner = Application.Current.MainWindow;
            wndSelector.ShowDialog();
            // Both out values are filled whether OK or Cancel closed the dialog; the return value
            // tells which button it was.
            x_SelectedWorkflow = wndSelector.ViewModel.SelectedWorkflow;
            x_SelectedStock = wndSelector.ViewModel.SelectedStock;
            return wndSelector.DialogResult.Value;
        }

        public FPickListWorkflowAndStockSelector()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult is what ShowFormDialog later reads as its return value.
            DialogResult = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }

    public class FPickListWorkflowAndStockSelectorViewModel : ViewModelBase
    {
        private ObservableCollection<PickListWorkflowEntity> _AvailableWorkflows;
        private ObservableCollection<StockEntity> _AvailableStocks;
        private PickListWorkflowEntity _SelectedWorkflow;
        private StockEntity _SelectedStock;
        private bool _IsLoaded;

        /// <summary>
        /// The collections are created once here and afterwards only cleared and refilled, so
        /// bindings to them keep the same objects.
        /// </summary>
        public FPickListWorkflowAndStockSelectorViewModel()
        {
            _AvailableWorkflows = new ObservableCollection<PickListWorkflowEntity>();
            _AvailableStocks = new ObservableCollection<StockEntity>();
            _IsLoaded = false;
        }
        /// <summary>
        /// Fills four sample workflows and two sample stocks for the designer view. It sets no
        /// selection and leaves IsLoaded false.
        /// </summary>
        public void LoadDesignTime()
        {
            _AvailableWorkflows.Add(new PickListWorkflowEntity() { Caption = "Test Workflow 1" });
            _AvailableWorkflows.Add(new PickListWorkflowEntity() { Caption = "Test Workflow 2" });
            _AvailableWorkflows.Add(new PickListWorkflowEntity() { Caption = "Test Workflow 3" });
            _AvailableWorkflows.Add(new PickListWorkflowEntity() { Caption = "Test Workflow 4" });

            _AvailableStocks.Add(new StockEntity()
            {
                Name = "Test Stock 1",
                Address = new AddressEntity() { Street1 = "Test Address 1",
                CityName = "Test City 1",
                PostalCode = "0000" },
                Email = "teststock1@shop.example"
            });
            _AvailableStocks.Add(new StockEntity()
            {
                Name = "Test Stock 2",
                Address = new AddressEntity() { Street1 = "Test Address 2",
                CityName = "Test City 2",
                PostalCode = "0000" },
                Email = "teststock2@shop.example"
            });

        }

        public void Load()
        {
            // Clearing first means a second Load replaces the entries instead of appending to
            // them.
            _AvailableWorkflows.Clear();
            _AvailableStocks.Clear();

            // Workflows are loaded for the current user's ID; stocks are loaded without a user
            // filter.
            System.Collections.Generic.List<PickListWorkflowEntity> r_ListWorkfows = ElviZa.Management.PickListWorkflow.LoadPickListWorkflowEntityList(Utils.LocalDB.NexusUser.It.UserId);
            foreach (PickListWorkflowEntity r_Workflow in r_ListWorkfows)
                _AvailableWorkflows.Add(r_Workflow);

            System.Collections.Generic.List<StockEntity> r_ListStocks = ElviZa.Management.Stock.LoadStockEntityList();
            foreach (StockEntity r_Stock in r_ListStocks)
                _AvailableStocks.Add(r_Stock);

            // The first entry of each list is preselected. An empty list leaves the earlier
            // selection unchanged.
            if (r_ListWorkfows.Count > 0)
                SelectedWorkflow = r_ListWorkfows[0];

            if(r_ListStocks.Count > 0)
                SelectedStock = r_ListStocks[0];

            // Set only at the end, after both lists and selections are in place.
            _IsLoaded = true;
        }

        public void LoadAsync()
        {
            // Hands Load to BGP.Instance.DoWithApplyingChangesAsync; IsLoaded shows when Load has
            // finished.
            ElviZa.Management.Backgroundprocess.BGP.Instance.DoWithApplyingChangesAsync(Load);
        }

        public ObservableCollection<PickListWorkflowEntity> AvailableWorkflows { get => _AvailableWorkflows; set => _AvailableWorkflows = value; }
        public ObservableCollection<StockEntity> AvailableStocks { get => _AvailableStocks; set => _AvailableStocks = value; }
        public PickListWorkflowEntity SelectedWorkflow { get => _SelectedWorkflow; set => _SelectedWorkflow = value; }
        public StockEntity SelectedStock { get => _SelectedStock; set => _SelectedStock = value; }
        public bool IsLoaded { get => _IsLoaded; set => _IsLoaded = value; }
    }
}
