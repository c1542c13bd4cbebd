/*
 * Edits a pick list workflow through a WPF view model. Load copies the entity's fields into
 * bindable properties, turning counts into text and FilterData into a filter object; the window
 * and its selectors then change those properties. The apply command runs Validate and then
 * ApplyChanges, which writes the values back into the same entity, so Load must run first. The
 * window listens to the command: success closes it with OK, a failure shows a message box, and
 * Cancel closes it without writing anything.
 */
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using System.Windows;
using System;
using System.ComponentModel;
using Infragistics;
using System.Windows.Threading;
using ElviZa.DAL.TypeClasses;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Diagnostics;
using Utils;
using ElviZa.Config;
using ElviZa.Forms.WPFBase;
using ElviZa.Controls.Selectors;

namespace ElviZa.Forms.NonMDI.Edit
{
    /// <summary>
    /// The entity reference and the property copies are separate: edits touch only the properties
    /// until ApplyChanges runs.
    /// </summary>
    public class FPicklistWorkflowEditorViewModel : ElviZa.Forms.WPFBase.ViewModelBase
    {
        // ***************************************************************************************************************
        // PRIVATE
        // ***************************************************************************************************************
        #region 2. PRIVATE

        private PickListWorkflowEntity _Workflow;
        
        #endregion
        // ***************************************************************************************************************
        // PRIVATE COMMAND
        // ***************************************************************************************************************
        #region 3. PRIVATE COMMAND

        private readonly RelayCommand _ApplyChangesCommand;

        #endregion
        // ***************************************************************************************************************
        // PUBLIC COMMAND
        // ***************************************************************************************************************
        #region 4. PUBLIC COMMAND

        public RelayCommand ApplyChangesCommand
        {
            get
            {
                return _ApplyChangesCommand;
            }
        }

        #endregion
        // ***************************************************************************************************************
        // PRIVATE PROPERTIES
        // ***************************************************************************************************************
        #region 5. PRIVATE PROPERTIES

        private string _Caption;
        private PickListType _Type;
        /// <summary>
        /// Counts are held as strings so a text box can hold empty or non-numeric input; Validate
        /// decides later whether they parse.
        /// </summary>
        private string _MaxOrdersCount;
        private string _MaxItemsCount;
        /// <summary>
        /// Null when the workflow has no stored filter data.
        /// </summary>
        private LLBLGenFilterList _Filter;
        private bool _IsFilterSupported;
        private bool _IsLabelPrintRequired;
        private string _AdditionalInformationsTemplate;
        private string _LabelPrintTemplatePath;

        #endregion
        // ***************************************************************************************************************
        // CTor
        // ***************************************************************************************************************
        #region 6. CTor

        public FPicklistWorkflowEditorViewModel()
        {
            // OK applies the values only when Validate passes; otherwise the window stays open as it is.
            _ApplyChangesCommand = new RelayCommand(() =>
            {
                // Validate gives no reason, so the exception has an empty message; reaching
                // ApplyChanges means the count for the current Type parses, so its Int32.Parse
                // does not throw.
                if (!Validate())
                    throw new ValidationException("");
                ApplyChanges();
            });
        }

        #endregion
        // ***************************************************************************************************************
        // PUBLIC METHODS
        // ***************************************************************************************************************
        #region 7. PUBLIC METHODS

        public void LoadDesignTime()
        {
            // Sample values for a design-time preview; no entity is set, so only Load prepares the
            // model for ApplyChanges.
            this.Caption = "Lagerliste LU ZYX";
            this.MaxOrdersCount = "42";
            this.MaxItemsCount = "123";
            this.IsLabelPrintRequired = true;
        }

        public void Load(PickListWorkflowEntity x_Workflow)
        {
            // ApplyChanges later writes into this same object.
            _Workflow = x_Workflow;

            this.Caption = _Workflow.Caption;
            // TypeID is read as a PickListType; ApplyChanges stores it back as a short.
            this.Type = (PickListType)_Workflow.TypeID;
            // A null database field gives a null string, so the box stays empty; a stored 42
            // becomes "42".
            this.MaxOrdersCount = _Workflow.TestCurrentFieldValueForNull(PickListWorkflowFieldIndex.MaxOrdersCount) ? null : _Workflow.MaxOrdersCount.ToStringSafe();
            this.MaxItemsCount = _Workflow.TestCurrentFieldValueForNull(PickListWorkflowFieldIndex.MaxItemsCount) ? null : _Workflow.MaxItemsCount.ToStringSafe();
            this.IsLabelPrintRequired = _Workflow.IsLabelPrintRequired;
            this.LabelPrintTemplatePath = _Workflow.LabelPrintTemplatePath;
            // The item filter pane is shown only for Customization workflows.
            this.IsFilterSupported = (PickListType)_Workflow.TypeID == PickListType.Customization;
            // An empty or whitespace FilterData gives no filter object.
            this.Filter = _Workflow.FilterData.IsNullOrWhiteSpace() ? null : LLBLGenFilterList.CreateFilterListForEntityType( _Workflow.FilterData ,ElviZa.Config.EntityTypes.Item);
            this.AdditionalInformationsTemplate = _Workflow.AdditionalInformationsTemplate;
        }

        public void Reset()
        {
        }

        /// <summary>
        /// Only the count that matters for Type is checked. Consignment needs MaxOrdersCount,
        /// and every other type needs MaxItemsCount. It must parse as an int greater than 0: "42"
        /// passes, while "0", "-3" and "abc" fail. The other field is ignored.
        /// </summary>
        public bool Validate()
        {
            // One variable receives whichever count is parsed; its value is not used after the
            // checks.
            int orderCountToSave = 0;
            if(Type == PickListType.Consignment)
            {
                if(!int.TryParse(MaxOrdersCount, out orderCountToSave))
                {
                    // Debug.WriteLine is compiled only into debug builds, so release builds just
                    // return false here.
                    Debug.WriteLine($"Could not parse given MaxOrdersCount {MaxOrdersCount} of type {Type}");
                    return false;
                }

                if (orderCountToSave <= 0)
                {
                    return false;
                }
            }
            else
            {
                // Every type other than Consignment lands here, including Customization.
                if (!int.TryParse(MaxItemsCount, out orderCountToSave))
                {
                    Debug.WriteLine($"Could not parse given MaxItemsCount {MaxItemsCount} of type {Type}");
                    return false;
                }

                if (orderCountToSave <= 0)
                {
                    return false;
                }
            }

            return true;
        }

        public void ApplyChanges()
        {
            _Workflow.Caption = this.Caption;
            // The enum goes back as a short, the type TypeID is read from.
            _Workflow.TypeID = (short)this.Type;

            // Only the limit that matches Type is kept and the other field is set to null. E.g.
            // Consignment with MaxOrdersCount "42" and MaxItemsCount "123" stores 42 and null; any
            // other type with the same text stores null and 123.
            if (Type == PickListType.Consignment)
            {
                _Workflow.MaxOrdersCount = Int32.Parse(this.MaxOrdersCount);
                _Workflow.SetNewFieldValue((int)PickListWorkflowFieldIndex.MaxItemsCount, null);
            }
            else
            {
                _Workflow.SetNewFieldValue((int)PickListWorkflowFieldIndex.MaxOrdersCount, null);
                _Workflow.MaxItemsCount = Int32.Parse(this.MaxItemsCount);
            }

            _Workflow.IsLabelPrintRequired = this.IsLabelPrintRequired;
            _Workflow.LabelPrintTemplatePath = this.LabelPrintTemplatePath;
            // The filter is turned back into its stored string form.
            _Workflow.FilterData = this.Filter.ToStringForSaving();
            _Workflow.AdditionalInformationsTemplate = this.AdditionalInformationsTemplate;
        }

        #endregion
        // ***************************************************************************************************************
        // PUBLIC PROPERTIES
        // ***************************************************************************************************************
        #region 8. PUBLIC PROPERTIES

        public string Caption
        {
            get
            {
                return _Caption;
            }
            // Each setter raises OnPropertyChanged with the property's name as a literal string,
            // which bindings match; renaming a property means changing the string too.
            set
            {
                _Caption = value;
                OnPropertyChanged("Caption");
            }
        }
        public PickListType Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
                OnPropertyChanged("Type");
            }
        }
        public string MaxOrdersCount
        {
            get
            {
                return _MaxOrdersCount;
            }
            // Checked by Validate only when Type is Consignment.
            set
            {
                _MaxOrdersCount = value;
                OnPropertyChanged("MaxOrdersCount");
            }
        }
        public string MaxItemsCount
        {
            get
            {
                return _MaxItemsCount;
            }
            // Checked by Validate for every type other than Consignment.
            set
            {
                _MaxItemsCount = value;
                OnPropertyChanged("MaxItemsCount");
            }
        }
        public LLBLGenFilterList Filter
        {
            get
            {
                return _Filter;
            }
            // Set by Load and by the window's filter pane whenever its filter changes.
            set
            {
                _Filter = value;
                OnPropertyChanged("Filter");
            }
        }
        public bool IsFilterSupported
        {
            get
            {
                return _IsFilterSupported;
            }
            // Set only by Load, from the workflow type.
            set
            {
                _IsFilterSupported = value;
                OnPropertyChanged("IsFilterSupported");
            }
        }
        public bool IsLabelPrintRequired
        {
            get
            {
                return _IsLabelPrintRequired;
            }
            set
            {
                _IsLabelPrintRequired = value;
                OnPropertyChanged("IsLabelPrintRequired");
            }
        }
        public string AdditionalInformationsTemplate
        {
            get
            {
                return _AdditionalInformationsTemplate;
            }
            // Also replaced by the print template selector when the chosen template has a
            // description.
            set
            {
                _AdditionalInformationsTemplate = value;
                OnPropertyChanged("AdditionalInformationsTemplate");
            }
        }
        public string LabelPrintTemplatePath
        {
            get
            {
                return _LabelPrintTemplatePath;
            }
            // Also set by the print template selector to the store path of the chosen template
            // file.
            set
            {
                _LabelPrintTemplatePath = value;
                OnPropertyChanged("LabelPrintTemplatePath");
            }
        }
        #endregion
    }

    public partial class FPicklistWorkflowEditor : ElviZa.Forms.WPFBase.WBase
    {
        /// <summary>
        /// Öffnet dieses Fenster als Dialog.
        /// </summary>
        /// <param name="x_Owner">Eltern-Fenster des Dialoges.</param> 
        public static void ShowFormDialog(System.Windows.Window x_Owner, PickListWorkflowEntity x_Workflow)
        {
            FPicklistWorkflowEditor f = new FPicklistWorkflowEditor();
            // Load runs before the window is shown, so bindings start with the entity's values.
            f.ViewModel.Load(x_Workflow);
            f.ShowDialogEx(x_Owner);
        }

        public FPicklistWorkflowEditor()
        {
            InitializeComponent();
            FormLib.SetStartPosition(this);
            // Subscribed in the constructor, before the window can be shown, so no run of the
            // command is missed.
            ViewModel.ApplyChangesCommand.Executed += ApplyChangesCommand_Executed;
            ViewModel.ApplyChangesCommand.ExecuteError += ApplyChangesCommand_ExecuteError;
        }

        private void ApplyChangesCommand_ExecuteError(object sender, RelayCommand.ExecuteExceptionEventArgs e)
        {
            // Shows the failed command's error text in a message box, then clears the exception
            // held in the event args.
            System.Windows.MessageBox.Show(e.GetErrorText(), "Fehler bei der Prüfung Dialoges", MessageBoxButton.OK);
            e.Exception = null;
        }
        /// <summary>
        /// Hides the error indicator and, from load on, lets the print template selector and the
        /// filter pane write their choices into the view model.
        /// </summary>
        private void FPicklistWorkflowEditor_Loaded(object sender, RoutedEventArgs e)
        {
            ErrorIndicator.Visibility = Visibility.Hidden;
            this.printTemplateSelector.SelectedTemplateInfoChanged += printTemplateSelector_SelectedTemplateInfoChanged;
            this.customFilterSelectorPane.FilterChanged += customFilterSelectorPane_FilterChanged;
        }

        private void printTemplateSelector_SelectedTemplateInfoChanged(object sender, EventArgs e)
        {
            // A cleared selection changes nothing.
            if(this.printTemplateSelector.SelectedTemplateInfo !=null)
            {
                // A blank description keeps the current AdditionalInformationsTemplate instead of
                // wiping it.
                if(!this.printTemplateSelector.SelectedTemplateInfo.Description.IsNullOrWhiteSpace())
                {
                    ViewModel.AdditionalInformationsTemplate = this.printTemplateSelector.SelectedTemplateInfo.Description;
                }

                // The path is stored through TypeUtils.GetStorePath of the chosen file, not as the
                // raw file value.
                ViewModel.LabelPrintTemplatePath = TypeUtils.GetStorePath(this.printTemplateSelector.SelectedTemplateInfo.File);
            }
        }

        private void customFilterSelectorPane_FilterChanged(object sender, EventArgs e)
        {
            // The pane's filter object replaces the view model's; ApplyChanges serialises it
            // later.
            ViewModel.Filter = this.customFilterSelectorPane.Filter;
        }

        private void ApplyChangesCommand_Executed(object sender, EventArgs e)
        {
            // Closes with OK, which the caller reads from Result.
            this.Result = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel leaves the entity untouched, since only ApplyChanges writes to it.
            this.Result = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
