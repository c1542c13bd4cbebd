/*
 * Backs the pick-list dialog. Load stores the workflow and stock and, when both are set, calls
 * LoadNextPickList. That method commits the workflow's unchanged pick lists, asks PickListManager
 * for the next pick list, and fills CurrentPickList and CurrentPickItems from the first one
 * returned. The view binds to four RelayCommands: commit one pick item, reset the current list,
 * commit the current list, or load the next one. A reset first raises BeforeResetCurrentPickList
 * so the view can cancel it. Reset and commit both read CurrentPickList.PickListEntity, so they
 * expect a list to be loaded.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ElviZa.Forms.WPFBase;
using System.Collections.ObjectModel;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.Dialogs
{
    public class FProcessPickListsViewModel : ViewModelBase
    {
        #region Classes

        /// <summary>
        /// LoadNextPickList starts every row as Unprocessed; the sample rows in LoadDesignTime use
        /// Partial.
        /// </summary>
        public enum CurrentPickItemState
        {
            Unprocessed,
            Partial,
            Complete
        }

        /// <summary>
        /// Display wrapper for the loaded pick list. Its setters raise no change notification, so
        /// to update the view, assign a new instance to CurrentPickList, whose setter raises
        /// PropertyChanged.
        /// </summary>
        public class CurrentPickListType : Utils.DataTypes.NotifyPropertyChangedObject
        {
            private PickListEntity _PickListEntity;
            public PickListEntity PickListEntity
            {
                get { return _PickListEntity; }
                set { _PickListEntity = value; }
            }

            private string _Title;
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }

            private string _AdditionalInformation;
            public string AdditionalInformation
            {
                get { return _AdditionalInformation; }
                set { _AdditionalInformation = value; }
            }

            /// <summary>
            /// LoadNextPickList fills this with DateTime.Now at load time, not with a value taken
            /// from the entity.
            /// </summary>
            private DateTime _CreatedDate;
            public DateTime CreatedDate
            {
                get { return _CreatedDate; }
                set { _CreatedDate = value; }
            }
        }

        /// <summary>
        /// One grid row per pick item. Quantity is copied from the entity. RecordedQuantity starts
        /// at 0 and is the count that CommitSelectedPickItem passes on. Like CurrentPickListType,
        /// its setters raise no notification.
        /// </summary>
        public class PickItemRow : Utils.DataTypes.NotifyPropertyChangedObject
        {
            private PickItemEntity _PickItemEntity;
            public PickItemEntity PickItemEntity
            {
                get { return _PickItemEntity; }
                set { _PickItemEntity = value; }
            }

            private string _Sku;
            public string Sku
            {
                get { return _Sku; }
                set { _Sku = value; }
            }

            private string _Title;
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            
            /// <summary>
            /// Null when the stock item has no active image mapping, so the row shows no picture.
            /// </summary>
            private byte[] _MainPicture;
            public byte[] MainPicture
            {
                get { return _MainPicture; }
                set { _MainPicture = value; }
            }

            private int _Quantity;
            public int Quantity
            {
                get { return _Quantity; }
                set { _Quantity = value; }
            }

            private int _RecordedQuantity;
            public int RecordedQuantity
            {
                get { return _RecordedQuantity; }
                set { _RecordedQuantity = value; }
            }

            private string _MatchCode;
            public string MatchCode
            {
                get { return _MatchCode; }
                set { _MatchCode = value; }
            }

            private CurrentPickItemState _State;
            public CurrentPickItemState State
            {
                get { return _State; }
                set { _State = value; }
            }
        }

        public class UnprocessedRow
        {
            private string _Title;
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }

            private int _TotalItemsCount;
            public int TotalItemsCount
            {
                get { return _TotalItemsCount; }
                set { _TotalItemsCount = value; }
            }
        }

        /// <summary>
        /// A handler sets Cancel to true to block the reset. It starts as false, so with no
        /// subscribers the reset proceeds.
        /// </summary>
        public class BeforeResetCurrentPickListEventArgs : EventArgs
        {
            public bool Cancel = false;
        }

        #endregion Classes


        #region Members

        private ElviZa.Helpers.ListLabelDataBindingWrapper.StockItemListLabelDataBindingWrapper _LLWrapper;

        /// <summary>
        /// Static, so it is read once by the static constructor and shared by every instance.
        /// </summary>
        static private int _MaxPickListsPreviewCount;

        #region Backing fields of properties bound using INotifyPropertyChangedObject
        
        private RelayCommand _CommandCommitCurrentPickList;
        private RelayCommand<FProcessPickListsViewModel.PickItemRow> _CommandCommitPickItem;
        private RelayCommand _CommandResetCurrentPickList;
        private RelayCommand _CommandLoadNextPickList;

        #endregion Backing fields of properties bound using INotifyPropertyChangedObject
        #region Backing fields of public properties

        #region Private scope
        #endregion Private scope
        #region Protected scope

        private PickListWorkflowEntity _Workflow;
        private StockEntity _Stock;
        private CurrentPickListType _CurrentPickList;
        /// <summary>
        /// Readonly: the same collection instance lives for the whole view model. LoadNextPickList
        /// clears and refills it, so bindings to it stay valid.
        /// </summary>
        private readonly ObservableCollection<PickItemRow> _CurrentPickItems;
        private int _OpenOrdersCount;
        private int _OpenItemsQuantityCount;
        private bool _IsLoading;
        private readonly ObservableCollection<UnprocessedRow> _Upcoming;
        #endregion Protected scope
        #region Public scope

        #endregion Public scope

        #endregion Backing fields of public properties

        #region Events
        public event EventHandler<BeforeResetCurrentPickListEventArgs> BeforeResetCurrentPickList;
        #endregion Events
        #endregion Members


        #region Methods


        static FProcessPickListsViewModel()
        {
            // Reads the "MaxPickListsPreviewCount" setting once per process, passing 10 as the
            // second argument.
            _MaxPickListsPreviewCount = Utils.AppSettings.Get("MaxPickListsPreviewCount", 10);
        }

        public FProcessPickListsViewModel()
        {
            _CurrentPickItems = new ObservableCollection<PickItemRow>();
            _Upcoming = new ObservableCollection<UnprocessedRow>();

            // The pick-item command receives the row as its parameter, and its CanExecute check
            // only accepts rows in the Pending state. The load-next command can always run.
            this.CommandCommitPickItem = new RelayCommand<PickItemRow>(this.CommitSelectedPickItem, this.CanCommitSelectedPickItem);
            this.CommandResetCurrentPickList = new RelayCommand(this.ResetCurrentPickList, this.CanResetCurrentPickList);
            this.CommandCommitCurrentPickList = new RelayCommand(this.CommitCurrentPickList, this.CanCommitCurrentPickList);
            this.CommandLoadNextPickList = new RelayCommand(this.LoadNextPickList, () => true);
        }

        /// <summary>
        /// Fills the view with one sample list and fixed sample rows, then clears IsLoading.
        /// </summary>
        private void LoadDesignTime()
        {
            this.CurrentPickList = new CurrentPickListType
            {
                PickListEntity = new PickListEntity
                {
                },
                Title = "Extrakt für Lager Haupt",
                AdditionalInformation = "Accessories, Berlin",
                CreatedDate = DateTime.Now.AddMinutes(-47)
            };

            // Adds 15 identical rows, each with quantity 3, 2 recorded and state Partial.
            for (int iCurPIIndex = 0; iCurPIIndex < 15; iCurPIIndex++)
            {
                this.CurrentPickItems.Add(new PickItemRow
                {
                    Sku = "ELE-782595593-ELEZE",
                    Title = "Retro Handy-Rahmen, schwarz - 220423359246",
                    MainPicture = Utils.Converters.ByteArrayToByteArray(ElviZa.Connectors.Exports.ImageExport.GenerateDummyImageData()),
                    Quantity = 3,
                    RecordedQuantity = 2,
                    MatchCode = "1233 333",
                    State = CurrentPickItemState.Partial
                });
            }

            this.IsLoading = false;
        }

        public void Load(PickListWorkflowEntity x_Workflow, StockEntity x_Stock)
        {
            // Both values are stored before the check, so a null argument still overwrites the
            // previous workflow or stock. The method then returns without reloading, and the
            // current rows stay as they were.
            this.Workflow = x_Workflow;
            this.Stock = x_Stock;

            if(this.Workflow == null || this.Stock == null)
            {
                return;
            }
            
            // The wrapper is built for the given stock before the first list is loaded.
            _LLWrapper = ElviZa.Helpers.ListLabelDataBindingWrapper.FActionStock.GetStockItemListLabelDataBindingWrapperForStock(this.Stock);

            // Needs Workflow to be set. LoadNextPickList dereferences Workflow.ID without
            // checking it, so it must only run after the null check above.
            this.LoadNextPickList();
        }

        private void LoadNextPickList()
        {
            // IsLoading wraps the whole reload and is set back to false at the end, whether or not
            // a new list was found.
            this.IsLoading = true;

            // Clearing first means that, when no next list is returned, the grid ends up empty
            // while CurrentPickList keeps the previously loaded list.
            this.CurrentPickItems.Clear();
            Upcoming.Clear();

            // Unchanged pick lists of the workflow are committed before the next ones are created.
            // From the created collection, only the first element is shown.
            PickListManager.CommitUnchangedPickLists(this.Workflow.ID);
            var resultCollection = new ElviZa.BLL.Managers.PickListManager(null).CreateNextPickLists(this.Workflow.ID, this.Stock.ID, 1);
            var currentList = resultCollection.FirstOrDefault();
            if(currentList != null)
            {
                this.CurrentPickList = new CurrentPickListType
                {
                    PickListEntity = currentList,
                    CreatedDate = DateTime.Now,
                    Title = currentList.Title,
                    AdditionalInformation = this.CreateAdditionalInformationText(currentList),
                };

                var coll = new EntityCollection<PickItemEntity>();
                PickItemRelations rels = new PickItemRelations();
                // Sorted by ID descending, so the most recently created items appear at
                // the top of the grid.
                SortExpression sort = new SortExpression(PickItemFields.ID | SortOperator.Descending);

                // Items come from the manager by the list's ID. The Sort call then orders this
                // collection in memory.
                coll = new ElviZa.BLL.Managers.PickListManager(null).LoadPickItemsForPickListID(currentList.ID);
                coll.Sort((int)PickItemFieldIndex.ID, System.ComponentModel.ListSortDirection.Descending);

                foreach (var pickItem in coll)
                {
                    // Takes the first mapping flagged IsActive. With no active image, mainImage is
                    // null and the row gets no picture.
                    var mainImage = pickItem.StockItem.StockItemImagesMapping
                        .FirstOrDefault(img => img.IsActive);

                    // Each row starts as Unprocessed with 0 recorded, whatever the entity's
                    // status. For example, an item with Quantity 3 shows 3 ordered and 0 recorded.
                    var row = new FProcessPickListsViewModel.PickItemRow
                    {
                        PickItemEntity = pickItem,
                        State = FProcessPickListsViewModel.CurrentPickItemState.Unprocessed,
                        Quantity = pickItem.Quantity,
                        RecordedQuantity = 0,
                        Sku = pickItem.StockItem.RefCode,
                        Title = pickItem.StockItem.Title,
                        MainPicture = this.GetThumbnailByteArray(mainImage?.ApImages)
                    };

                    this.CurrentPickItems.Add(row);
                }
            }

            this.IsLoading = false;
        }

        public RelayCommand CommandCommitCurrentPickList
        {
            get { return _CommandCommitCurrentPickList; }
            set
            {
                if (object.ReferenceEquals(_CommandCommitCurrentPickList, value) == false)
                {
                    _CommandCommitCurrentPickList = value;
                }
            }
        }

        public RelayCommand<PickItemRow> CommandCommitPickItem
        {
            get { return _CommandCommitPickItem; }
            set
            {
                if (object.ReferenceEquals(_CommandCommitPickItem, value) == false)
                {
                    _CommandCommitPickItem = value;
                }
            }
        }

        public RelayCommand CommandResetCurrentPickList
        {
            get { return _CommandResetCurrentPickList; }
            set
            {
                if (object.ReferenceEquals(_CommandResetCurrentPickList, value) == false)
                {
                    _CommandResetCurrentPickList = value;
                }
            }
        }

        public RelayCommand CommandLoadNextPickList
        {
            get { return _CommandLoadNextPickList; }
            set
            {
                if (object.ReferenceEquals(_CommandLoadNextPickList, value) == false)
                {
                    _CommandLoadNextPickList = value;
                }
            }
        }

        /// <summary>
        /// Returns true when the reset may proceed. All subscribed handlers get the same args
        /// object in turn, so a later handler can overwrite a Cancel set by an earlier one. With no
        /// handler, Cancel stays false and the result is true.
        /// </summary>
        protected bool RaiseBeforeResetCurrentPickList()
        {
            var handler = this.BeforeResetCurrentPickList;
            var args = new BeforeResetCurrentPickListEventArgs();
            handler?.Invoke(this, args);
            return args.Cancel == false;
        }

        public PickListWorkflowEntity Workflow
        {
            get { return _Workflow; } 
            // Private setter: only Load assigns the workflow, so LoadNextPickList always sees the
            // value from the last Load call.
            private set { _Workflow = value; }
        }

        public StockEntity Stock
        {
            get { return _Stock; }
            private set { _Stock = value; }
        }
        
        public CurrentPickListType CurrentPickList
        {
            get { return _CurrentPickList; }
            set
            {
                // PropertyChanged is raised only when a different instance is assigned. Assigning
                // the same object again does not refresh the view.
                if (object.ReferenceEquals(_CurrentPickList, value) == false)
                {
                    _CurrentPickList = value;
                    RaisePropertyChanged(nameof(this.CurrentPickList));
                }
            }
        }

        public ObservableCollection<PickItemRow> CurrentPickItems
        {
            get { return _CurrentPickItems; }
        }

        public int OpenOrdersCount
        {
            get { return _OpenOrdersCount; }
            set
            {
                if (object.ReferenceEquals(_OpenOrdersCount, value) == false)
                {
                    _OpenOrdersCount = value;
                    RaisePropertyChanged(nameof(this.OpenOrdersCount));
                }
            }
        }

        public int OpenItemsQuantityCount
        {
            get { return _OpenItemsQuantityCount; }
            set
            {
                if (object.ReferenceEquals(_OpenItemsQuantityCount, value) == false)
                {
                    _OpenItemsQuantityCount = value;
                    RaisePropertyChanged(nameof(this.OpenItemsQuantityCount));
                }
            }
        }

        public bool IsLoading
        {
            get { return _IsLoading; }
            set
            {
                if (object.ReferenceEquals(_IsLoading, value) == false)
                {
                    _IsLoading = value;
                    RaisePropertyChanged(nameof(this.IsLoading));
                }
            }
        }

        public ObservableCollection<UnprocessedRow> Upcoming
        {
            get { return _Upcoming; }
        }



        /// <summary>
        /// Only rows whose entity is in the Pending state can be committed. Null rows and rows
        /// without an entity are rejected here, so CommitSelectedPickItem can dereference the row.
        /// </summary>
        public bool CanCommitSelectedPickItem(PickItemRow x_Row)
        {
            return x_Row != null && x_Row.PickItemEntity != null && x_Row.PickItemEntity.StatusID == (short)ElviZa.Config.PickItemState.Pending;
        }

        /// <summary>
        /// Passes the entity and the row's recorded count to PickListHelper.ProcessPickItem. It
        /// relies on CanCommitSelectedPickItem having already rejected null rows and rows without
        /// an entity.
        /// </summary>
        public void CommitSelectedPickItem(PickItemRow x_Row)
        {

            PickListHelper.ProcessPickItem(x_Row.PickItemEntity, x_Row.RecordedQuantity);
        }

        public bool CanResetCurrentPickList()
        {
            return true;
        }

        /// <summary>
        /// Subscribers are asked first. In FProcessPickLists, the reset is cancelled once any item
        /// of the current list has been processed.
        /// </summary>
        public void ResetCurrentPickList()
        {
            if (this.RaiseBeforeResetCurrentPickList() == false)
            {
                return;
            }

            PickListHelper.ResetPickList(this.CurrentPickList.PickListEntity);
        }

        public bool CanCommitCurrentPickList()
        {
            return true;
        }

        public void CommitCurrentPickList()
        {
            // Reads CurrentPickList.PickListEntity, so a list must have been loaded before this
            // command runs.
            PickListManager.CommitPickList(this.CurrentPickList.PickListEntity);
        }

        /// <summary>
        /// Builds a single line for display. It is the store name, then translated fragments around
        /// the platform name, then ", " with the carrier name, then the carrier's service name in
        /// parentheses. It reads the store, its ComPlatform, the carrier and the carrier's Service
        /// from the pick list entity.
        /// </summary>
        private string CreateAdditionalInformationText(PickListEntity x_PickList)
        {
            var store = x_PickList.ComStore();
            var carrier = x_PickList.ShipmentCarrier();

            var sb = new StringBuilder();
            sb.Append(store.Name);
            sb.Append(Utils.LocalizationManager.Translate("str_LxkUtilsLocalizationStringEntryDouble4197") + store.ComPlatform.Name + Utils.LocalizationManager.Translate("str_LxkUtilsLocalizationStringEntryDouble6929"));
            sb.Append(", " + Utils.LocalizationManager.Translate("str_LxkUtilsLocalizationStringEntryDouble4789") + carrier.Name + Utils.LocalizationManager.Translate("str_LxkUtilsLocalizationStringEntryDouble6049"));
            sb.Append(" (" + Utils.LocalizationManager.Translate("str_LxkUtilsLocalizationStringEntryDouble2522") + carrier.Service.Name + Utils.LocalizationManager.Translate("str_LxkUtilsLocalizationStringEntryDouble3022") + ")");

            return sb.ToString();
        }

        /// <summary>
        /// A missing image gives null, so rows without an active image mapping show no picture.
        /// Otherwise the bytes come from ImageExport.GenerateDummyImageData, passed through
        /// ByteArrayToByteArray.
        /// </summary>
        private byte[] GetThumbnailByteArray(ApImagesEntity x_Image)
        {
            if(x_Image == null)
            {
                return null;
            }

            return Utils.Converters.ByteArrayToByteArray(ElviZa.Connectors.Exports.ImageExport.GenerateDummyImageData());
        }

        #endregion Methods
    }
}
