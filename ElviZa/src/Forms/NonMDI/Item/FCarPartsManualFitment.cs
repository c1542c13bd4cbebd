/*
 * Edits the list of vehicles that a stock item or an item fits, as a modal dialog. ShowForm sets
 * the entity and shows the form. Load runs Init, which sets KeyColumnNames from the MVL rule set
 * and translations and may refresh the catalog import. DoLoad then reads the stored compatibility
 * data and resolves its KType numbers and EPIDs into MasterVehicle rows. cbo0–cbo6 are tagged with
 * one key column each, and picking a value refills them and reloads the grid. The Add link copies
 * the combo values into _SelectedVehiclesData, and OK writes that data back through the wrapper
 * and saves the entity. _SelectedVehiclesData is read by most methods, so DoLoad must run before
 * any handler that reads it.
 */
using ElviZa.Forms.NonMDI.Item;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Utils;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ElviZa.Config.Data;
using ElviZa.Config.Data.Item;
using Infragistics.Win.UltraWinTree;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.Forms.Base;
using Infragistics.Win.UltraWinListView;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinToolbars;
using ElviZa.Config;
using Utils.Controls;
using Utils.XmlConfig;
using ElviZa.BLL.Wrapper;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using System.IO;
using ElviZa.Controls.MessageBoxes;
using Fds.GpfCatalogs;
using Utils.GpfCatalogs;
using Utils.CsvTool;
using ElviZa.Connectors.GpfLicence;
using Utils.Helpers.IoHelper;
using Utils.Helpers.MailHelperClasses;
using System.Text.RegularExpressions;
namespace ElviZa.Forms.NonMDI.Item
{
    public partial class FCarPartsManualFitment : FBaseDialogWithTab
    {
        /// <summary>
        /// The seven combos in screen order. Index i pairs with label "lbl" + i, and DoFillCombo
        /// builds its cascade filter from the combos that come before the one being filled, so this
        /// order matters.
        /// </summary>
        private List<UltraComboEditor> _ListCombos;
        private string _Notes;
        /// <summary>
        /// Vehicles counted as compatible so far. DoLoad and ReloadGrid check IDs before adding, so
        /// each vehicle appears once. UpdateGui_ComboBoxes shows these vehicles on the second tab.
        /// </summary>
        private BindingList<MasterVehicleEntity> _CompatibleVehicles;
        /// <summary>
        /// The data being edited. DoLoad takes it from the wrapper and DoSave writes it back. Its
        /// Quality decides which lookup path most methods follow.
        /// </summary>
        private CarPartsCompatibilityData _SelectedVehiclesData;
        /// <summary>
        /// Only one of _StockItem and _Item is set by a ShowForm overload. If both were set, the
        /// stock item would win in GetCarPartsComptibilityData, but DoSave would save both.
        /// </summary>
        private StockItemEntity _StockItem;
        /// <summary>
        /// Created in GetCarPartsComptibilityData and reused by SaveCarPartsComptibilityData, so
        /// the save writes into the same wrapper that supplied the data.
        /// </summary>
        private StockItemWrapper _StockItemWrapper;
        private ItemsEntity _Item;
        private ItemWrapper _ItemWrapper;
        /// <summary>
        /// May be null. DoSave guards its UpdateContent call with ?. but DoFillCombo reads
        /// GetProductDataTable from it without a check on the TecDoc30/Fds30 path.
        /// </summary>
        private IControlContentHandling _ParentControl;
        /// <summary>
        /// Set while UpdateGui_ComboBoxes changes selections in code. cbo_SelectionChanged then
        /// returns early, so refilling a combo does not start another refill.
        /// </summary>
        private bool _LoadingVehicleDataComboboxes;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDetails;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo1;
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lbl5;
        private Infragistics.Win.Misc.UltraLabel lbl4;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditNote;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkImportMvl;
        private System.Windows.Forms.Panel pnlGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ElviZa.Controls.Editors.QuickSearchEditor quickSearchEditor1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCompatibeVehicleCount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo6;
        private Infragistics.Win.Misc.UltraLabel lbl6;
        private System.Windows.Forms.ListBox lstCompatibleVehicleProperties;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lbl0;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo0;

        #region Constructor
        /// <summary>
        /// Only wires controls here. Data loading waits for the Load event, because the ShowForm
        /// overloads assign _StockItem or _Item after the constructor returns.
        /// </summary>
        public FCarPartsManualFitment()
        {
            InitializeComponent();
            _ListCombos = new List<UltraComboEditor>();
            _ListCombos.Add(cbo0);
            _ListCombos.Add(cbo1);
            _ListCombos.Add(cbo2);
            _ListCombos.Add(cbo3);
            _ListCombos.Add(cbo4);
            _ListCombos.Add(cbo5);
            _ListCombos.Add(cbo6);
            _ListCombos.ForEach(o => o.Items.Clear());
            // One handler serves all seven combos and tells them apart only through the guard flag
            // and their Tag.
            _ListCombos.ForEach(o => o.SelectionChanged += cbo_SelectionChanged);
            lstCompatibleVehicleProperties.Items.Clear();
            // Tags and captions come from KeyColumnNames as it stands at construction time. Init
            // changes KeyColumnNames later, but it does not call this method again.
            UpdateGui_VersionComboboxSelection();
            lnkCmd.LinkClicked += lnkCmd_LinkClicked;
            this.Load += FCarPartsManualFitment_Load;
            this.Size = new Size(714, 400);
            TabControl = ultraTabControl1;

            ug.DoubleClickCell += ug_DoubleClickCell;
            ug.InitializeLayout += ug_InitializeLayout;
            // The grid is bound to a BindingList<MasterVehicleEntity>. ReloadList, ReloadGrid and
            // DoQuickSearch cast DataSource back to that type, so binding any other type would
            // make those casts throw.
            ug.DataSource = new BindingList<MasterVehicleEntity>();
            ug.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            lnkEditNote.Text = ElviZa.Controls.Translator.GetText("FCarPartsManualFitment." + lnkEditNote.Name) ?? "Edit";
        }

        #endregion

        #region Events

        private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {

        }

        private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {

        }

        #endregion
        #region Public Static
        /// <summary>
        /// Sets neither entity, so GetCarPartsComptibilityData throws InvalidOperationException
        /// when Load runs DoLoad.
        /// </summary>
        public static void ShowForm(Form x_Owner)
        {
            var reference = new FCarPartsManualFitment();
            reference.ShowDialog(x_Owner);
        }
        /// <summary>
        /// The entity and parent are assigned before ShowDialog so the Load handler can see them.
        /// The call blocks until the dialog closes.
        /// </summary>
        public static void ShowForm(Form x_Owner, StockItemEntity x_StockItem, IControlContentHandling x_ParentControl)
        {
            var reference = new FCarPartsManualFitment();
            reference._StockItem = x_StockItem;
            reference._ParentControl = x_ParentControl;
            reference.ShowDialog(x_Owner);
        }

        public static void ShowForm(Form x_Owner, ItemsEntity x_Item, IControlContentHandling x_ParentControl)
        {
            var reference = new FCarPartsManualFitment();
            reference._Item = x_Item;
            reference._ParentControl = x_ParentControl;
            reference.ShowDialog(x_Owner);
        }
        #endregion

        #region Private Events
        private void quickSearchEditor1_ExecuteSearch(object sender, ElviZa.Controls.Editors.QuickSearchEditor.ExecuteSearchEventArgs e)
        {
            DoQuickSearch(e.SearchText);
        }
        private void FCarPartsManualFitment_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Checks the stock item first and falls back to the item. It also creates the wrapper that
        /// SaveCarPartsComptibilityData later reuses, so it must run before any save.
        /// </summary>
        private CarPartsCompatibilityData GetCarPartsComptibilityData()
        {
            if (_StockItem != null)
            {
                _StockItemWrapper = new StockItemWrapper(_StockItem);
                return _StockItemWrapper.CarPartsComptibilityData;
            }

            if (_Item != null)
            {
                _ItemWrapper = new ItemWrapper(_Item);
                return _ItemWrapper.CarPartsComptibilityData;
            }

            throw new InvalidOperationException("_StockItem and _Item is null.");
        }

        /// <summary>
        /// Uses the wrapper created by GetCarPartsComptibilityData, with the same stock-item-first
        /// order. Calling it before DoLoad would leave the wrapper null.
        /// </summary>
        private void SaveCarPartsComptibilityData(CarPartsCompatibilityData x_Data)
        {
            if (_StockItem != null)
            {
                _StockItemWrapper.CarPartsComptibilityData = x_Data;
            }
            else if (_Item != null)
            {
                _ItemWrapper.CarPartsComptibilityData = x_Data;
            }
            else
            {
                throw new InvalidOperationException("_StockItem and _Item is null.");
            }            
        }

        /// <summary>
        /// Writes the edited data into the wrapper, saves each entity that is set through its own
        /// adapter, refreshes the parent, and sets DialogResult to OK, which closes the modal
        /// dialog. The finally block restores the cursor even when SaveEntity throws, and the
        /// exception still propagates.
        /// </summary>
        private void DoSave()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Must come before SaveEntity so the entity already carries the edited
                // compatibility data when it is written.
                SaveCarPartsComptibilityData(_SelectedVehiclesData);
                if (_StockItem != null)
                {
                    using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.SaveEntity(_StockItem);
                    // _ParentControl is null when the dialog was opened without a parent control
                    // (CarPartsHelper); the caller then re-reads the data itself.
                    _ParentControl?.UpdateContent();
                    DialogResult = DialogResult.OK;
                }

                if (_Item != null)
                {
                    using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.SaveEntity(_Item);
                    _ParentControl?.UpdateContent();
                    DialogResult = DialogResult.OK;
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds _CompatibleVehicles from the stored data. Cars are resolved by Ktype and
        /// motorcycles by EPID. Rows whose ID is already in the list are skipped, so a vehicle
        /// found by both lookups appears once.
        /// </summary>
        private void DoLoad()
        {
            if (quickSearchEditor1 != null)
            {
                // Subscribed here rather than in the constructor. DoLoad is reached only through
                // Init from the Load handler, so the handler is attached once per form.
                quickSearchEditor1.ExecuteSearch += quickSearchEditor1_ExecuteSearch;
                quickSearchEditor1.ResetComponent();
            }
            _SelectedVehiclesData = GetCarPartsComptibilityData();
            _CompatibleVehicles = new BindingList<MasterVehicleEntity>();

            //Find compatibility for all cars based on kType
            var kTypes = _SelectedVehiclesData.CompatibleKTypNumbers.Select(o => ((long)o)).ToList();
            var vehicles = LoadCarsMasterVehicles(kTypes);

            foreach (var mv in vehicles)
            {
                // Each row is checked against the whole list by ID. This keeps duplicates out of
                // the list at a cost that grows with the square of the list size.
                if (_CompatibleVehicles.FirstOrDefault(o => o.ID == mv.ID) == null)
                    _CompatibleVehicles.Add(mv);
            }

            //Find compatibility for all motorcycles based on EPID
            var epids = _SelectedVehiclesData.CompatibelEPIDs.Select(o => o).ToList();
            // EPIDs go to a plain EPID range match, whatever the Quality.
            vehicles = LoadMotocycleMasterVehicles(epids);
            foreach (var mv in vehicles)
            {
                if (_CompatibleVehicles.FirstOrDefault(o => o.ID == mv.ID) == null)
                    _CompatibleVehicles.Add(mv);
            }

            // Passes a KType number of 0. On the TecDoc30/Fds30 path, the positive-number filter
            // in LoadCarsMasterVehicles drops it. On the other paths it becomes a KTypeNr = 0
            // condition.
            ReloadGrid(0);
        }

        /// <summary>
        /// Shows master vehicles whose Make contains the search text, for example "ol" matches
        /// "Golf". Any % or _ in the text still acts as a LIKE wildcard. It replaces the grid rows
        /// but leaves _CompatibleVehicles and the count label unchanged.
        /// </summary>
        private void DoQuickSearch(string sText)
        {
            SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket filter = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
            filter.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldLikePredicate(GetField("Make"), "%" + sText + "%"));
            ((BindingList<MasterVehicleEntity>)ug.DataSource).Clear();
            var data = LoadMasterVehicles(filter);
            foreach (MasterVehicleEntity mvItem in data)
            {
                ((BindingList<MasterVehicleEntity>)ug.DataSource).Add(mvItem);
            }
        }
        private void Init()
        {
            // Takes the MVL names mapped to "Manufacturer" and uses the last distinct one. Its
            // dots are removed to build a translation key; for example "X.MVL30" gives
            // "ArcGpfCatalogs.CarParts.VehicleXMVL30". The translated text becomes the
            // ';'-separated key column list.
            var liste = MvlConfig.RuleSet("CarPart").GetMvlToQuaifierMappings("Manufacturer").Select(o => o.Mvl).Distinct().ToList();
            if (liste.Count > 0)
            {
                var key = "ArcGpfCatalogs.CarParts.Vehicle" + liste[liste.Count - 1].Replace(".", "");
                if (ElviZa.Controls.Translator.GetText(key) != null)
                {
                    KeyColumnNames = ElviZa.Controls.Translator.GetText(key).ToString();
                }
            }
            // Repeats the lookup with only names that contain "MVL30" and a different key prefix.
            // When that translation exists, it overrides the one above.
            liste = MvlConfig.RuleSet("CarPart").GetMvlToQuaifierMappings("Manufacturer").Select(o => o.Mvl).Where(x => x.Contains("MVL30")).Distinct().ToList();
            if (liste.Count > 0)
            {
                var key = "Fds.GpfCatalogs.CarParts.Vehicle" + liste[liste.Count - 1].Replace(".", "");
                if (ElviZa.Controls.Translator.GetText(key) != null)
                {
                    KeyColumnNames = ElviZa.Controls.Translator.GetText(key).ToString();
                }
            }

            lnkImportMvl.Text = ElviZa.Controls.Translator.GetText("ImportModelnameList") ?? "Import carpart compatibility list";

            // At this point liste holds only the MVL30 names. The import runs only when there are
            // none and the catalog's Version parses as a date for which DateHelper.YearsBetween
            // gives more than 1. A Version that does not parse skips the import.
            if (liste.Count == 0)
            {
                var item = new GpfCatalogsData(null);
                item.Init(CarPartConfig.INSTANCE.Filename);
                DateTime versionDate;
                if (DateTime.TryParse(item.Version, out versionDate))
                {
                    if (DateHelper.YearsBetween(versionDate, DateTime.Now) > 1)
                        ImportLatestMvlList();
                }

            }

            // DoLoad must come first, because UpdateGui_ComboBoxes reads _SelectedVehiclesData and
            // lists _CompatibleVehicles.
            DoLoad();
            UpdateGui_ComboBoxes();
        }
        /// <summary>
        /// Hides every combo and label, then shows one pair for each ';'-separated key name and
        /// tags the combo with that name. For example, "Make;Model;Type" shows cbo0–cbo2 and
        /// lbl0–lbl2. More than seven names would index past _ListCombos.
        /// </summary>
        private void UpdateGui_VersionComboboxSelection()
        {
            cbo0.Visible = false;
            cbo1.Visible = false;
            cbo2.Visible = false;
            cbo3.Visible = false;
            cbo4.Visible = false;
            cbo5.Visible = false;
            cbo6.Visible = false;

            lbl0.Visible = false;
            lbl1.Visible = false;
            lbl2.Visible = false;
            lbl3.Visible = false;
            lbl4.Visible = false;
            lbl5.Visible = false;
            lbl6.Visible = false;
            var keyColumnNames = KeyColumnNames.Split(';');
            for (int i = 0; i < keyColumnNames.Length; ++i)
            {
                _ListCombos[i].Visible = true;
                _ListCombos[i].Tag = keyColumnNames[i];
                _ListCombos[i].Items.Clear();
                var sColumnKey = keyColumnNames[i];
                // Uses the translated caption when there is one, otherwise the raw column key.
                string caption = ElviZa.Controls.Translator.GetText("AuctionStudio.DAL.EntityClasses.MasterVehicleEntity." + sColumnKey + ".Name") ?? sColumnKey;
                // Finds the label by its name "lbl" + i in all nested controls. A name that is
                // missing or belongs to another type is skipped.
                var label = Controls.Find("lbl" + i.ToString(), true).FirstOrDefault();
                if (label is Infragistics.Win.Misc.UltraLabel)
                {
                    label.Visible = true;
                    ((Infragistics.Win.Misc.UltraLabel)label).Text = caption;
                }
            }
        }
        /// <summary>
        /// Refills each tagged combo in order and then selects the value that matches the current
        /// selections. It finally rebuilds the second tab's list, one line per compatible vehicle.
        /// </summary>
        private void UpdateGui_ComboBoxes()
        {
            _LoadingVehicleDataComboboxes = true;

            for (int i = 0; i < _ListCombos.Count; ++i)
            {
                if (_ListCombos[i].Tag == null)
                    continue;
                var sColumnKey = _ListCombos[i].Tag.ToString();
                DoFillCombo(_ListCombos[i]);
                // Read again on every pass, so the values selected for earlier combos are already
                // included when a later combo is matched.
                var vehicleData = GetVehicleDataFromComoboxes();
                var sValue = vehicleData.GetValue(sColumnKey);
                // Matches on the item's DataValue as a string. When nothing matches, the combo
                // keeps its current selection.
                var listItem = _ListCombos[i].Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    _ListCombos[i].SelectedItem = listItem;
            }

            List<string> tmpList = new List<string>();
            foreach (var mv in _CompatibleVehicles)
            {
                // The nine vehicle properties are joined with single spaces, and empty properties
                // still leave their spaces.
                tmpList.Add($"{mv.Make} {mv.Model} {mv.Type} {mv.Engine} {mv.FuelType} {mv.Platform} {mv.Bhp} {mv.ProductionFrom} {mv.ProductionTo}");
            }
            lstCompatibleVehicleProperties.DataSource = tmpList;
            _LoadingVehicleDataComboboxes = false;
        }

        /// <summary>
        /// With Ctrl alone (Ctrl+Shift+C does not count), C copies the selected lines joined by
        /// "|". For example, the lines "A 1" and "B 2" give "A 1|B 2". Every key release is marked
        /// as handled.
        /// </summary>
        private void lstCompatibleVehicleProperties_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && (ModifierKeys == Keys.Control))
            {
                string sItems = String.Join("|", lstCompatibleVehicleProperties.SelectedItems.OfType<string>().ToList());
                if (sItems.Length > 0)
                    Clipboard.SetText(sItems, TextDataFormat.Text);
            }
            e.Handled = true;
        }
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Clears the summaries first, so a second layout pass does not add another "RowCount"
            // summary.
            ug.DisplayLayout.Bands[0].Summaries.Clear();

            // Counts rows on the first column and shows the count on the left as "Rows: n".
            var summarySetting = ug.DisplayLayout.Bands[0].Summaries.Add("RowCount", Infragistics.Win.UltraWinGrid.SummaryType.Count, e.Layout.Bands[0].Columns[0]);
            summarySetting.DisplayFormat = "Rows: {0}";
            summarySetting.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            summarySetting.SummaryPosition = SummaryPosition.UseSummaryPositionColumn;
        }
        private void lnkImportMvl_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            ShowImportMvlDialog();
        }

        private void FCarPartsManualFitment_Load(object sender, EventArgs e)
        {
            // Init must run first, because it sets _SelectedVehiclesData, which the switch below
            // reads.
            Init();
            lnkEditNote.Text = "Edit";

            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    lnkImportMvl.Visible = true;
                    // The import link gets its click handler only for TecDoc30 and Fds30. For
                    // other qualities it stays hidden and is never wired.
                    lnkImportMvl.LinkClicked += lnkImportMvl_LinkClicked;
                    break;
                default:
                    lnkImportMvl.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// The note editor (FTextEditor) edits _Notes modally and hands it back by ref; OK stores it
        /// (a fitment without a note opens an empty editor: the editor takes no null text).
        /// </summary>
        private void lnkEditNote_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Uses an empty note when none is stored.
            _Notes = _SelectedVehiclesData.Notes ?? string.Empty;

            if (Utils.Forms.FTextEditor.ShowDialog(this, ref _Notes))
            {
                _SelectedVehiclesData.Notes = _Notes;
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            DoSave();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handles only changes the user makes. ReloadList filters by the values held in
        /// _SelectedVehiclesData, which lnkCmd_LinkClicked copies from the combos, not by the
        /// combos directly.
        /// </summary>
        private void cbo_SelectionChanged(object sender, EventArgs e)
        {
            if (_LoadingVehicleDataComboboxes)
                return;
            UpdateGui_ComboBoxes();
            ReloadList();
        }

        /// <summary>
        /// Copies the combo values into _SelectedVehiclesData, with Platform stored as Body. It
        /// then branches on Quality.
        /// </summary>
        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            var keys = GetVehicleDataFromComoboxes();
            _SelectedVehiclesData.Manufacturer = keys.Make;
            _SelectedVehiclesData.Model = keys.Model;
            _SelectedVehiclesData.Type = keys.Type;
            _SelectedVehiclesData.Body = keys.Platform;
            _SelectedVehiclesData.Engine = keys.Engine;
            _SelectedVehiclesData.FuelType = keys.FuelType;
            _SelectedVehiclesData.Bhp = keys.Bhp;

            // TecDoc30, Fds30 and Manual all refill cbo0, run DoAddSelectedVehicles (which does
            // nothing for Manual) and reload the grid, then return. Only other qualities reach the
            // cascade below.
            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    DoFillCombo(cbo0);
                    DoAddSelectedVehicles();
                    ReloadList();
                    return;
                case CarPartsCompatibilityData.QualityTyp.Manual:
                    DoFillCombo(cbo0);
                    DoAddSelectedVehicles();
                    ReloadList();
                    return;
            }

            // Selects the cbo0 value from the current selections, then walks cbo1 to cbo6. Each
            // step runs only when the combo before it has a selection.
            string sKeyColumnNames = cbo0.Tag.ToString();

            var vehicleData = GetVehicleDataFromComoboxes();
            var sValue = vehicleData.GetValue(sKeyColumnNames);

            var listItem = cbo0.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
            if (listItem != null)
                cbo0.SelectedItem = listItem;


            if (cbo0.SelectedItem != null)
            {
                sValue = (cbo0.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                int nKeyCount = sKeyColumnNames.Split(';').Count();
                sKeyColumnNames = cbo1.Tag.ToString();
                sValue = vehicleData.GetValue(sKeyColumnNames);
                listItem = cbo1.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    cbo1.SelectedItem = listItem;
                // Shows cbo1 and lbl1 only when the tag checked before them holds more than one
                // ';'-separated name. The same rule applies to each later step.
                cbo1.Visible = nKeyCount > 1;
                lbl1.Visible = nKeyCount > 1;
            }

            if (cbo1.SelectedItem != null)
            {
                sValue = (cbo1.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                int nKeyCount = sKeyColumnNames.Split(';').Count();
                sKeyColumnNames = cbo2.Tag.ToString();
                sValue = vehicleData.GetValue(sKeyColumnNames);
                listItem = cbo2.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    cbo2.SelectedItem = listItem;
                cbo2.Visible = nKeyCount > 1;
                lbl2.Visible = nKeyCount > 1;
            }

            if (cbo2.SelectedItem != null)
            {
                sValue = (cbo2.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                int nKeyCount = sKeyColumnNames.Split(';').Count();
                sKeyColumnNames = cbo3.Tag.ToString();
                sValue = vehicleData.GetValue(sKeyColumnNames);
                listItem = cbo3.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    cbo3.SelectedItem = listItem;
                cbo3.Visible = nKeyCount > 1;
                lbl3.Visible = nKeyCount > 1;
            }

            if (cbo3.SelectedItem != null)
            {
                sValue = (cbo3.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                int nKeyCount = sKeyColumnNames.Split(';').Count();
                sKeyColumnNames = cbo4.Tag.ToString();
                sValue = vehicleData.GetValue(sKeyColumnNames);
                listItem = cbo4.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    cbo4.SelectedItem = listItem;
                cbo4.Visible = nKeyCount > 1;
                lbl4.Visible = nKeyCount > 1;
            }

            if (cbo4.SelectedItem != null)
            {
                sValue = (cbo4.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                int nKeyCount = sKeyColumnNames.Split(';').Count();
                sKeyColumnNames = cbo5.Tag.ToString();
                sValue = vehicleData.GetValue(sKeyColumnNames);
                listItem = cbo5.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    cbo5.SelectedItem = listItem;
                cbo5.Visible = nKeyCount > 1;
                lbl5.Visible = nKeyCount > 1;
            }

            if (cbo5.SelectedItem != null)
            {
                sValue = (cbo5.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                int nKeyCount = sKeyColumnNames.Split(';').Count();
                sKeyColumnNames = cbo6.Tag.ToString();
                sValue = vehicleData.GetValue(sKeyColumnNames);
                listItem = cbo6.Items.OfType<ValueListItem>().FirstOrDefault(o => o.DataValue != null && o.DataValue.ToString() == sValue);
                if (listItem != null)
                    cbo6.SelectedItem = listItem;
                cbo6.Visible = nKeyCount > 1;
                lbl6.Visible = nKeyCount > 1;
            }
        }

        /// <summary>
        /// For TecDoc30 and Fds30, finds a compatible vehicle that matches all seven selected
        /// fields exactly, then reloads the grid with its KTypeNr. Only entities with Locale "DE"
        /// supply their KTypeNr. Otherwise 0 is used, and the TecDoc lookup discards it.
        /// </summary>
        private void DoAddSelectedVehicles()
        {
            long nKTypeNumberToAdd = 0;
            switch (_SelectedVehiclesData.Quality)         
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    // Compares all seven fields exactly and with case, unlike
                    // IsMasterVehicleEntityMatchingCompatibleVehiclesData, which ignores case.
                    var entity = _CompatibleVehicles.FirstOrDefault(o => o.Make == _SelectedVehiclesData.Manufacturer && o.Model == _SelectedVehiclesData.Model && o.Type == _SelectedVehiclesData.Type && o.Engine == _SelectedVehiclesData.Engine && o.FuelType == _SelectedVehiclesData.FuelType && o.Platform == _SelectedVehiclesData.Body && o.Bhp == _SelectedVehiclesData.Bhp);
                    if (entity != null)
                        nKTypeNumberToAdd = entity.Locale == "DE" ? entity.KTypeNr : 0;
                    // Runs even when no vehicle matched, with the number still 0.
                    ReloadGrid(nKTypeNumberToAdd);
                    break;
                    case CarPartsCompatibilityData.QualityTyp.Manual:
                    break;
            }
        }

        /// <summary>
        /// Replaces the grid rows with master vehicles matching GetFilterFromComboBoxes.
        /// _CompatibleVehicles and the count label are left unchanged.
        /// </summary>
        private void ReloadList()
        {
            ((BindingList<MasterVehicleEntity>)ug.DataSource).Clear();
            var filter = GetFilterFromComboBoxes();
            var data = LoadMasterVehicles(filter);
            foreach (MasterVehicleEntity mvItem in data)
            {
                ((BindingList<MasterVehicleEntity>)ug.DataSource).Add(mvItem);
            }
        }


        private void ReloadGrid(long x_KTypeNumbersToAdd)
        {
            ReloadGrid(new List<long>() { x_KTypeNumbersToAdd });
        }
        /// <summary>
        /// Fetches through LoadMasterVehicles, which uses only the first number in the list. An
        /// empty list therefore throws InvalidOperationException from First().
        /// </summary>
        private void ReloadGrid(List<long> x_ListKTypeNumbersToAdd, List<long> x_ListEpIDsToAdd = null)
        {
            ((BindingList<MasterVehicleEntity>) ug.DataSource).Clear();

            var data = LoadMasterVehicles(x_ListKTypeNumbersToAdd);

            // Keeps rows whose Locale equals the data's Locale and whose ID is not yet compatible.
            // Each kept row goes into both _CompatibleVehicles and the grid, so the grid shows
            // only the rows added by this call.
            foreach (MasterVehicleEntity mvItem in data.Where(o => _SelectedVehiclesData.Locale.Equals(o.Locale))
                .Where(o => !_CompatibleVehicles.Any(x => x.ID == o.ID)))
            {
                _CompatibleVehicles.Add(mvItem);
                ((BindingList<MasterVehicleEntity>)ug.DataSource).Add(mvItem);
            }

            // Counts the grid rows, which are the vehicles added in this call, not the whole
            // compatible list.
            lnkCompatibeVehicleCount.Text = "Compatibel Vehicles : " + ((BindingList<MasterVehicleEntity>)ug.DataSource).Count.ToString();
        }
        /// <summary>
        /// Compares the seven fields with case ignored through ToUpper, so "golf" matches "GOLF".
        /// Every field on both sides must be non-null, because ToUpper is called on each one.
        /// </summary>
        private bool IsMasterVehicleEntityMatchingCompatibleVehiclesData(MasterVehicleEntity x_MasterVehicle, VehicleData x_VehicleData)
        {
            return (x_MasterVehicle.Make.ToUpper() == x_VehicleData.Make.ToUpper())
                && (x_MasterVehicle.Model.ToUpper() == x_VehicleData.Model.ToUpper())
                && (x_MasterVehicle.Platform.ToUpper() == x_VehicleData.Platform.ToUpper())
                && (x_MasterVehicle.Type.ToUpper() == x_VehicleData.Type.ToUpper())
                && (x_MasterVehicle.Engine.ToUpper() == x_VehicleData.Engine.ToUpper())
                && (x_MasterVehicle.FuelType.ToUpper() == x_VehicleData.FuelType.ToUpper())
                && (x_MasterVehicle.Bhp.ToUpper() == x_VehicleData.Bhp.ToUpper());
        }        

        /// <summary>
        /// Wraps the single Ktype value in a list for the car lookup.
        /// </summary>
        private EntityCollection<MasterVehicleEntity> LoadMasterVehicles(VehicleDataList x_CompatibleVehiclesData)
        {
            return LoadCarsMasterVehicles(new List<long>() {x_CompatibleVehiclesData.Ktype });
        }

        /// <summary>
        /// Only the first number is used. For example, {5, 7} fetches for 5 only.
        /// </summary>
        private EntityCollection<MasterVehicleEntity> LoadMasterVehicles(List<long> x_ListKTypeNumbersOrEpId)
        {
            return LoadCarsMasterVehicles(new List<long>() {x_ListKTypeNumbersOrEpId.First() });
        }

        /// <summary>
        /// For TecDoc30 and Fds30, each positive, distinct number is expanded through the catalog
        /// into manufacturer, model and type ids, and rows match when any of the three sets matches
        /// (OR). Other quality types match KTypeNr directly. An empty input list adds no predicate,
        /// so the fetch returns the whole table.
        /// </summary>
        private EntityCollection<MasterVehicleEntity> LoadCarsMasterVehicles(List<long> x_KTypeNumbers)
        {
            var collection = new EntityCollection<MasterVehicleEntity>();
            var filter = new RelationPredicateBucket();

            var filterElement = new PredicateExpression();

            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:

                    if (x_KTypeNumbers.Count > 0)
                    {
                        var tecdocManuIds = new List<long>();
                        var tecdocTypeIds = new List<long>();
                        var tecdocModelIds = new List<long>();

                        // Drops numbers that are not positive and any duplicates. For example, {0,
                        // 12, 12, -3} becomes {12}.
                        var kTypeNumbers = x_KTypeNumbers.Where(o => o > 0).Distinct().ToList();
                        foreach (long kId in kTypeNumbers)
                        {
                            List<long> ltmpManuId = new List<long>();
                            List<long> ltmpModelId = new List<long>();
                            List<long> ltmpTypeId = new List<long>();
                            // The catalog returns the manufacturer, model and type ids for one
                            // KType number. These are merged and de-duplicated below.
                            GpfCatalogsData.Instance.GetListKts(kId, out ltmpManuId, out ltmpModelId, out ltmpTypeId);
                            tecdocManuIds.AddRange(ltmpManuId);                           
                            tecdocModelIds.AddRange(ltmpModelId);
                            tecdocTypeIds.AddRange(ltmpTypeId);
                        }
                        tecdocManuIds = tecdocManuIds.Distinct().ToList();                        
                        tecdocModelIds = tecdocModelIds.Distinct().ToList();
                        tecdocTypeIds = tecdocTypeIds.Distinct().ToList();

                        // No id column stands in MASTERVEHICLE for these catalog ids (no manufacturer, model or model-series
                        // id; KTYPENR holds the KType numbers themselves), so they are compared against the name columns
                        // Make/Model/Type and match only a name that spells the number.
                        filterElement.AddWithOr(new FieldCompareRangePredicate(GetField("Make"), null, tecdocManuIds));
                        filterElement.AddWithOr(new FieldCompareRangePredicate(GetField("Model"), null, tecdocModelIds));
                        // Type ids are compared against the Type column (MASTERVEHICLE has no TecDoc100ModelSeriesId column).
                        filterElement.AddWithOr(new FieldCompareRangePredicate(GetField("Type"), null, tecdocTypeIds));
                    }
                    break;
                default:
                    // Passes the numbers as given, including 0 and duplicates, as one KTypeNr IN
                    // condition.
                    if (x_KTypeNumbers.Count > 0)
                        filterElement.AddWithAnd(new FieldCompareRangePredicate(GetField("KTypeNr"), null, x_KTypeNumbers));
                    break;
            }
            filter.PredicateExpression.Add(filterElement);
            using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.FetchEntityCollection(collection, filter);
            return collection;
        }

        /// <summary>
        /// Matches EPIDs against EPID. An empty list leaves the filter empty and fetches every
        /// master vehicle.
        /// </summary>
        private EntityCollection<MasterVehicleEntity> LoadMotocycleMasterVehicles(List<long> x_EPIDs)
        {
            var collection = new EntityCollection<MasterVehicleEntity>();
            var filter = new RelationPredicateBucket();

            var filterElement = new PredicateExpression();


            if (x_EPIDs.Count > 0)
                filterElement.AddWithAnd(new FieldCompareRangePredicate(GetField("EPID"), null, x_EPIDs));
            filter.PredicateExpression.Add(filterElement);
            using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.FetchEntityCollection(collection, filter);
            return collection;
        }

        private EntityCollection<MasterVehicleEntity> LoadMasterVehicles(RelationPredicateBucket x_Filter)
        {
            var collection = new EntityCollection<MasterVehicleEntity>();
            using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.FetchEntityCollection(collection, x_Filter);
            // The warning shows only when exactly 25 rows come back and the filter holds at least
            // one predicate, so an unfiltered fetch never shows it.
            if ((collection.Count == 25) && (x_Filter.PredicateExpression.Count > 0))
                MessageBox.Show(this,
                                     ElviZa.Controls.Translator.GetText("FCarPartsManualFitment.MaxRecords") ??
                                                             "More than 25 data sets were found are refresh the car import list? More precise filtering may be necessary.",
                                     this.Text, MessageBoxButtons.OK);
            return collection;
        }

        /// <summary>
        /// Adds the values offered by one combo and does not clear its existing items. For
        /// TecDoc30/Fds30, the values come from the parent's product table. For other qualities,
        /// they are the distinct long values of the column among master vehicles that match the
        /// data filter.
        /// </summary>
        private void DoFillCombo(UltraComboEditor x_Cbo)
        {
            var filter   = GetFilterFromComboBoxes();
            LogFilter(filter);
            var sColumnKey = x_Cbo.Tag.ToString();
            
            var filtersByColumnKey = new Dictionary<string, string>();
            var isConvertToInt = true;
            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    isConvertToInt = false;
                    // Builds filters from the selections of the combos before this one. For
                    // example, when cbo2 is filled with cbo0 = "A" and cbo1 = "B", the filters are
                    // {tag0: A, tag1: B}.
                    foreach (var combo in _ListCombos)
                    {
                        if (combo.Tag == null)
                            continue;
                        // Tag is typed object, so == compares references. Only this combo shares
                        // its own Tag instance, so the loop stops there.
                        if (combo.Tag == x_Cbo.Tag)
                            break;
                        var value = combo.SelectedItem;
                        if (value == null)
                            continue;
                        filtersByColumnKey.Add(combo.Tag.ToString(), (value as Infragistics.Win.ValueListItem).DataValue.ToString());
                    }

                    DataTable dataTable = _ParentControl.GetProductDataTable();

                    // Values come back distinct and as strings, and null values are not added.
                    var data = GetColumnValues<string>(dataTable, sColumnKey, false, filtersByColumnKey);

                    foreach (string value in data)
                        if (value != null)
                            x_Cbo.Items.Add(value);
                    break;
                default:
                    var items = GetColumnValues<long>(filter, false, sColumnKey);
                    var mvlData = new MvlData(sColumnKey);
                    foreach (var item in items)
                        x_Cbo.Items.Add(item);
                    break;
            }
        }

        #region Query Mvl
        /// <summary>
        /// Counts the distinct ModelConstructionFrom years. For example, vehicles from 2010, 2010 and 2012 give
        /// 2.
        /// </summary>
        private int GetCompatibleVehicleCountPerYear(IEnumerable<MasterVehicleEntity> x_Vehicles)
        {
            var years = new List<int>();
            foreach (var mv in x_Vehicles)
            {
                int nYear = mv.ModelConstructionFrom.Year;
                if (years.Any(o => o == nYear))
                    continue;
                years.Add(nYear);
            }
            return years.Count();
        }

        /// <summary>
        /// Fetches one column of MasterVehicle as a typed list. When x_AllowDuplicates is false,
        /// the fetch asks for distinct rows and the values are also de-duplicated in memory.
        /// </summary>
        public static List<T> GetColumnValues<T>(RelationPredicateBucket x_Filter, bool x_AllowDuplicates, string x_ColumnKey)
        {
            var list   = new List<T>();
            var entityField = GetField(x_ColumnKey);
            var fields = new ResultsetFields(1);
            fields.DefineField(entityField, 0);
            var table = new DataTable();
            using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter()) adapter.FetchTypedList(fields, table, x_Filter, 0, null, x_AllowDuplicates);

            foreach (DataRow row in table.Rows)
                try
                {
                    // When the field type already is T, the value is cast directly and DBNull
                    // becomes default(T).
                    if (entityField.DataType == typeof(T))
                    {
                        var tmpValue = row[0];
                        var t        = tmpValue == DBNull.Value ? default(T) : (T) tmpValue;
                        if (x_AllowDuplicates || list.IndexOf(t) < 0)
                            list.Add(t);
                    }
                    else
                    {
                        var input = row[0];
                        T   t;
                        
                        // Otherwise the value is converted with ChangeType. DBNull is
                        // IConvertible, so it reaches ChangeType, throws, and the catch drops that
                        // row. For a string field and T = long, "42" gives 42 and "abc" is
                        // skipped.
                        if (input is IConvertible)
                            t = (T) System.Convert.ChangeType(input, typeof(T));
                        else
                            t = input == DBNull.Value ? default(T) : (T) input;
                        
                        if (x_AllowDuplicates || list.IndexOf(t) < 0)
                            list.Add(t);
                    }
                }
                catch
                {

                }
            return list;
        }

        private static EntityField2 GetField(string x_ColumnKey)
        {
            // Looks the field up by entity name "MasterVehicleEntity" and the given column name.
            return (EntityField2)EntityFieldFactory.Create("MasterVehicleEntity", x_ColumnKey);
        }

        /// <summary>
        /// Builds the filter from _SelectedVehiclesData, not from the combos. Predicates added with
        /// Add are joined with AND. Blank values add nothing, so an empty selection gives an empty
        /// filter that matches every row.
        /// </summary>
        private RelationPredicateBucket GetFilterFromComboBoxes()
        {
            var filter = new RelationPredicateBucket();

            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    // TecDoc30 and Fds30 filter on four columns through the TECDOC30 qualifiers.
                    // The other qualities filter on the period plus seven columns.
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.TECDOC30.Manufacturer, _SelectedVehiclesData.Manufacturer);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.TECDOC30.Model, _SelectedVehiclesData.Model);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.TECDOC30.Type, _SelectedVehiclesData.Type);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.TECDOC30.Body, _SelectedVehiclesData.Body);
                    break;

                default:
                    AddFilterForColumn(filter.PredicateExpression, _SelectedVehiclesData.ProductionPeriod);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.Manufacturer, _SelectedVehiclesData.Manufacturer);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.Model, _SelectedVehiclesData.Model);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.Body, _SelectedVehiclesData.Body);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.Type, _SelectedVehiclesData.Type);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.Engine, _SelectedVehiclesData.Engine);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.FuelType, _SelectedVehiclesData.FuelType);
                    AddFilterForColumn(filter.PredicateExpression, CarPartsConfig.INSTANCE.Mvl.Qualifiers.Bhp, _SelectedVehiclesData.Bhp);
                    break;
            }
            LogFilter(filter);
            return filter;
        }

        /// <summary>
        /// Every field starts as "" so an unselected combo leaves an empty string, not null. Both
        /// branches copy each tagged, selected combo's value into the field named by its tag.
        /// </summary>
        private VehicleData GetVehicleDataFromComoboxes()
        {
            VehicleData vehicleData = new VehicleData();

            vehicleData.Make = "";
            vehicleData.Model     = "";
            vehicleData.Platform  = "";
            vehicleData.Type      = "";
            vehicleData.Engine    = "";
            vehicleData.FuelType  = "";
            vehicleData.Bhp       = "";
            vehicleData.Begin     = "";
            vehicleData.End       = "";
            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    foreach (var cb in _ListCombos)
                        if ((cb.SelectedItem != null) && (cb.Tag != null))
                        {
                            var sValue     = (cb.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                            var sColumnKey = cb.Tag.ToString();
                            vehicleData.SetValue(sColumnKey, sValue, false);
                        }
                    break;
                default:
                    foreach (var cb in _ListCombos)
                        if ((cb.SelectedItem != null) && (cb.Tag != null))
                        {
                            var sValue     = (cb.SelectedItem as Infragistics.Win.ValueListItem).DataValue.ToString();
                            var sColumnKey = cb.Tag.ToString();
                            vehicleData.SetValue(sColumnKey, sValue, false);
                        }
                    break;
            }

            return vehicleData;
        }

        /// <summary>
        /// Finds a column by name or caption. A null table or a missing column gives an empty list.
        /// Filter keys that name no column are ignored. For example, with filter {Make: "A"}, rows
        /// (A, X), (B, Y), (A, X) and column Model give ["X"].
        /// </summary>
        public static List<T> GetColumnValues<T>(DataTable x_Table, string x_ColumnKey, bool x_AllowDuplicates,
                                                 Dictionary<string, string> x_FilterValuesByColumnKey)
        {
            var data = new List<T>();
            if (x_Table == null)
                return data;

            Func<string, DataColumn> findColumn = key => (from DataColumn c in x_Table.Columns
                                                          let n = c.ColumnName
                                                          let caption = c.Caption ?? ""
                                                          where (n == key) || (caption == key)
                                                          select c).FirstOrDefault();

            var column = findColumn(x_ColumnKey);
            if (column == null)
                return data;

            foreach (DataRow row in x_Table.Rows)
            {
                var isMatching = true;
                if (x_FilterValuesByColumnKey != null)
                    foreach (var filterValue in x_FilterValuesByColumnKey)
                    {
                        var filterColumn = findColumn(filterValue.Key);
                        if (filterColumn == null)
                            continue;
                        // Compares the cell's string form exactly, with case.
                        if (row[filterColumn].ToString() != filterValue.Value)
                        {
                            isMatching = false;
                            break;
                        }
                    }
                if (!isMatching)
                    continue;

                var value = row[column];
                if (value == DBNull.Value)
                    continue;
                // DBNull cells are skipped above. Other values that ChangeType cannot convert
                // throw, because this overload catches nothing.
                var t = value is T ? (T) value : (T) System.Convert.ChangeType(value, typeof(T));
                if (x_AllowDuplicates || data.IndexOf(t) < 0)
                    data.Add(t);
            }

            return data;
        }

        /// <summary>
        /// Same lookup with no filters, so every row is considered.
        /// </summary>
        public static List<T> GetColumnValues<T>(DataTable x_Table, string x_ColumnKey, bool x_AllowDuplicates)
        {
            return GetColumnValues<T>(x_Table, x_ColumnKey, x_AllowDuplicates, new Dictionary<string, string>());
        }
        #endregion
        /// <summary>
        /// Does nothing when the period is null or PeriodPrefix is empty. Otherwise it adds a LIKE
        /// condition on the column PeriodPrefix + "From"; for example, prefix "Production" filters
        /// "ProductionFrom".
        /// </summary>
        private void AddFilterForColumn(IPredicateExpression x_PredicateExpression, ProductionPeriode x_ProductionPeriode)
        {
            if (x_ProductionPeriode != null)
            {
                if (!String.IsNullOrEmpty(_SelectedVehiclesData.PeriodPrefix))
                    x_PredicateExpression.Add(new FieldLikePredicate(GetField(_SelectedVehiclesData.PeriodPrefix + "From"), "%" + GetPeriodeString(x_ProductionPeriode.From, x_ProductionPeriode.To) + "%"));
            }
        }
        /// <summary>
        /// Adds an equality condition only when the column key is set and the value is not blank.
        /// The value is compared without trimming.
        /// </summary>
        private void AddFilterForColumn(IPredicateExpression x_PredicateExpression, string x_ColumnKey, string x_Value)
        {
            if ((x_ColumnKey != null) && ((x_Value != null) && (x_Value.Trim().Length > 0)))
            {
                x_PredicateExpression.Add(new FieldCompareValuePredicate(GetField(x_ColumnKey), null, ComparisonOperator.Equal, x_Value));
            }
        }

        /// <summary>
        /// Joins one part per year with '%', which acts as a LIKE wildcard, so matching text only
        /// needs the parts in order. The loop moves one year at a time from From while the moved
        /// date is not later than To. With From in March 2010 and To in January 2012, the last pass
        /// is 2011, because March 2012 is after To.
        /// </summary>
        private string GetPeriodeString(DateTime dtFrom, DateTime dtTo)
        {
            DateTime dt = dtFrom;
            DateTime dtToo = dtTo;

            string str = "";
            do
            {
                if (str.Length > 0)
                    str += "%";
                str += dt.Year;            

                int nDiff = dtToo.Year - dt.Year;
                // One year before To's year, the pass appends the current date (which keeps From's
                // month) formatted with "%MM". In To's year, it appends To formatted with
                // "yyyy%MM". Earlier years add only the year.
                switch (nDiff)
                {
                    case 0:
                        str += "%";
                        str += dtToo.ToString("yyyy%MM");
                        break;
                    case 1:
                        str += "%";
                        str += dt.ToString("%MM");
                        break;
                    default:
                        break;
                }
                dt = dt.AddYears(1);
            } while (dt <= dtTo);
            return str;
        }



        private DateTime? GetDateFromProductionPeriod(string x_Period, bool x_ReturnFrom)
        {
            return GetDateFromProductionPeriod(x_Period, x_ReturnFrom, false);
        }

        /// <summary>
        /// IsYear chooses a year-first or a month-first pattern. For example, with the year-first
        /// pattern, "2010%03%2012%07" gives From "2010%03" (Years 2010, Months 03) and To
        /// "2012%07". The chosen part is then parsed exactly, and a parse failure returns null.
        /// </summary>
        private DateTime? GetDateFromProductionPeriod(string x_Period, bool x_ReturnFrom, bool x_FormatMonthBeforeYear)
        {
            if (String.IsNullOrEmpty(x_Period))
                return null;
            string test = @"";
            switch (_SelectedVehiclesData.IsYear)
            {
                case true:
                    test = @"(?<From>(?<Years>(\d{4}))%?(?<Months>((?:\d{2}))?))%(?<To>(?<Years2>(\d{4}))%?(?<Months2>((?:\d{2}))?))";
                    break;
                case false:
                    test = @"(?<From>(?<Months>(\d{2}))%(?<Years>(\d{4})))%(?<To>(?<Months2>(\d{2}))%(?<Years2>(\d{4})))";
                    break;
            }
            var match = Regex.Match(x_Period, test);
            var sResult    = x_ReturnFrom ? match.Groups["From"].Value : match.Groups["To"].Value;
            var sYear      = x_ReturnFrom ? match.Groups["Years"].Value : match.Groups["Years2"].Value;
            var sMonth     = x_ReturnFrom ? match.Groups["Months"].Value : match.Groups["Months2"].Value;
            var sFormatter = x_FormatMonthBeforeYear ? (x_ReturnFrom ? "MM%{0}" : "%" + (sMonth.Length > 0  ? "MM%" : "") + "{0}") : "{0}";
            // When the From or To group is empty, the text is rebuilt from the year plus "00" for
            // From, or from the year plus one plus "00" for To.
            if (sResult.Length == 0)
            {
                if (x_ReturnFrom)
                    sResult = string.Format(sFormatter, sYear + "00");
                else
                    sResult = String.Format(sFormatter, int.Parse(sYear.ToString()) + 1 + "00");
            }
            DateTime dt;
            string[] expectedFormat = new string[2]
            {
                x_FormatMonthBeforeYear ? "MM%yyyy" : "yyyy%MM",
                "yyyy"
            };
                
            if (!DateTime.TryParseExact(sResult, expectedFormat, null, System.Globalization.DateTimeStyles.AssumeLocal, out dt))
                return null;
            return dt;
        }

        private void LogFilter(RelationPredicateBucket x_Filter)
        {
        }

        #region Manual Import
        /// <summary>
        /// Runs ImportMvl in the dialog's background worker while the modal dialog shows the file
        /// name. The result of ImportMvl is not passed on, and this method returns true.
        /// </summary>
        private bool ImportMvlAsync(string x_File)
        {
            using (var dlg = new UpdateCarListDialog())
            {
                dlg.ActionName = new FileInfo(x_File).Name;
                dlg.BackgroundWorkerAction = (sender, e) => { ImportMvl(x_File); };               
                dlg.ShowDialog(this);
                Cursor = Cursors.Default;
            }
            return true;
        }

        /// <summary>
        /// The file name without folder or extension; for example, "C:\lists\cars_v2.csv" gives
        /// "cars_v2".
        /// </summary>
        public string GetFileVersion(string x_FilePath)
        {
            return Path.GetFileNameWithoutExtension(x_FilePath);
        }

        /// <summary>
        /// Runs on the background worker, so it must not touch controls. It returns false when the
        /// CSV lacks the Qualifier, KeyValue or MasterDataValue columns. Otherwise it loads the
        /// catalog, builds a source from the CSV and writes "CarPart.mvl".
        /// </summary>
        private bool ImportMvl(string x_File)
        {
            var sVersion = GetFileVersion(x_File);
                
            if (!CsvTool.IsValid(new string[] {x_File }, new List<string>() { "Qualifier", "KeyValue", "MasterDataValue"}))
                return false;

            var data = new GpfCatalogsData(null);
            data.Init(CarPartConfig.INSTANCE.Filename, "CarPart.mvl");
            var source = new CarPartSource(x_File, data);
            var dirPath = source.CreateGpfDirectory(CarPartConfig.INSTANCE.Filename);
            Writer.Write(source, FileName.Create(x_File).Path, "CarPart.mvl");
            return true;
        }

        /// <summary>
        /// Returns null for an empty list, and otherwise the file whose name holds the newest date.
        /// Names with fewer than two '_' parts are skipped. The part at index
        /// fileNamePatternForMVLList must parse with ImportDateFormat, or ParseExact throws. If no
        /// date beats MinValue, the first file is returned.
        /// </summary>
        private string FindLatestMvlListToImport(List<string> x_ListFiels)
        {
            if (x_ListFiels.Count == 0)
                return null;
            string file = x_ListFiels[0];
            var dtNow = DateTime.MinValue;
            foreach (string s in x_ListFiels)
            {
                var se = s.Split('\\');
                if (se.Length == 0)
                    continue;
                var fileVersion = this.GetFileVersion(se.Last());
                var l = CarPartConfig.INSTANCE.fileNamePatternForMVLList;
                var ele = fileVersion.Split('_');
                if (ele.Length < 2)
                    continue;
                var element = ele[l];
                var dt = DateTime.ParseExact(element, CarPartConfig.INSTANCE.ImportDateFormat, null);
                if (dt > dtNow)
                {
                    dtNow = dt;
                    file = s;
                }
            }

            return file;
        }
        private void ImportLatestMvlList()
        {
            if (!Directory.Exists(CarPartConfig.INSTANCE.Filename))
                return;

            // Collects the files in subfolders whose path contains one of the three catalog names,
            // plus the .csv files at the top level.
            var listFiles = Directory.GetDirectories(CarPartConfig.INSTANCE.Filename).Where(x => x.Contains(CarPartConfig.INSTANCE.Mvl.Cataloge.Auctionstudio) || x.Contains(CarPartConfig.INSTANCE.Mvl.Cataloge.Fds) || x.Contains(CarPartConfig.INSTANCE.Mvl.Cataloge.Tecdoc)).SelectMany(x => Directory.GetFiles(x)).ToList();
            listFiles.AddRange(Directory.GetFiles(CarPartConfig.INSTANCE.Filename).Where(x => x.EndsWith(".csv")));
            var file = FindLatestMvlListToImport(listFiles);
            if (file == null)
            {
                // When nothing is found, downloads and creates the TecDoc data, then searches only
                // the subfolders again.
                GpfCatalogsData.Instance.GetTecdocData(eCatalogCreation.DownloadAndCreate);
                listFiles = Directory.GetDirectories(CarPartConfig.INSTANCE.Filename).Where(x => x.Contains(CarPartConfig.INSTANCE.Mvl.Cataloge.Auctionstudio) || x.Contains(CarPartConfig.INSTANCE.Mvl.Cataloge.Fds) || x.Contains(CarPartConfig.INSTANCE.Mvl.Cataloge.Tecdoc)).SelectMany(x => Directory.GetFiles(x)).ToList();
                file = FindLatestMvlListToImport(listFiles);

                if (file == null)
                    return;
            }
            // An .ini hit is swapped for the .csv of the same name, and every ".ini" in the path
            // is replaced.
            file = file.EndsWith(".ini") ? file.Replace(".ini", ".csv") : file;

            if (CheckVersionAlreadyImported(GetFileVersion(file)))
                return;

            ImportMvlAsync(file);
        }
        /// <summary>
        /// Compares the last '_' part of each file name, with case ignored, in the folder and its
        /// direct subfolders. For example, "a_X.csv" and "b_x.ini" both give "x" and count as the
        /// same version.
        /// </summary>
        private bool CheckVersionAlreadyImported(string x_Version)
        {
            var files = new List<string>();
            files.AddRange(Directory.GetFiles(CarPartsConfig.INSTANCE.Filename));
            files.AddRange(Directory.GetDirectories(CarPartsConfig.INSTANCE.Filename)
                .SelectMany(x => Directory.GetFiles(x)));
            foreach (var tsting in files)
            {
                if (GetFileVersion(tsting).ToLower().Split('_').Last() == x_Version.ToLower().Split('_').Last())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The file dialog is offered only for TecDoc30 and Fds30. The chosen file is imported
        /// through the background dialog.
        /// </summary>
        private void ShowImportMvlDialog()
        {
            ImportMvlTest();
  
            switch (_SelectedVehiclesData.Quality)
            {
                case CarPartsCompatibilityData.QualityTyp.TecDoc30:
                case CarPartsCompatibilityData.QualityTyp.Fds30:
                    var dlg = new OpenFileDialog();
                    dlg.DefaultExt = "*;*.csv;*.mvl;*.txt";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                         ImportMvlAsync(dlg.FileName);
                    break;
            }
        }
        /// <summary>
        /// Lists every file under the catalog folder twice, once for names containing "MVL.ini" and
        /// once for ".csv", and asks CarPartsConfig for an MVL file. Directory.GetFiles throws when
        /// the folder does not exist.
        /// </summary>
        private void ImportMvlTest()
        {
            var tmpList = Directory.GetFiles(CarPartConfig.INSTANCE.Filename, "*", SearchOption.AllDirectories).Where(x => x.Contains("MVL.ini")).ToList();
            var tmpList3 = Directory.GetFiles(CarPartConfig.INSTANCE.Filename, "*", SearchOption.AllDirectories).Where(x => x.Contains(".csv")).ToList();
            var file = CarPartsConfig.INSTANCE.helpFindMvlFile(new List<string>() { ".csv", ".ini" }, ".csv");
        }
        #endregion

        #region Helper
        public static string GetValue(DataRow x_Row, string x_ColumnKey, string[] x_AlternateColumnKeys, string x_Default)
        {
            return GetValue(x_Row, x_ColumnKey, x_AlternateColumnKeys, x_Default, int.MaxValue);
        }

        /// <summary>
        /// Returns x_Default when no column is found or the cell text is empty. Otherwise the text
        /// is cut to x_MaxLength; for example, "ABCDEF" with a limit of 3 gives "ABC".
        /// </summary>
        public static string GetValue(DataRow x_Row, string x_ColumnKey, string[] x_AlternateColumnKeys, string x_Default, int x_MaxLength)
        {
            string sValue = "";
            var    dataCol = GetDataColumn(x_Row, x_ColumnKey, x_AlternateColumnKeys);
            if (dataCol != null)
                sValue = x_Row[dataCol.ColumnName].ToString();
            return string.IsNullOrEmpty(sValue) ? x_Default : (sValue.Length > x_MaxLength ? sValue.Substring(0, x_MaxLength) : sValue);
            
        }

        /// <summary>
        /// Parses the text as long. Text such as "12a" or a missing column gives x_Default.
        /// </summary>
        public static long GetValue(DataRow x_Row, string x_ColumnKey, string[] x_AlternateColumnKeys, long x_Default)
        {
            long result;
            return long.TryParse(GetValue(x_Row, x_ColumnKey, x_AlternateColumnKeys, x_Default.ToString()), out result) ? result : x_Default;
        }

        /// <summary>
        /// Tries x_ColumnKey first, then the alternates in order, and the first one that exists
        /// wins. The alternates array must not be null when the main name is missing.
        /// </summary>
        public static DataColumn GetDataColumn(DataRow x_Row, string x_ColumnKey, string[] x_AlternateColumnKeys)
        {
            var dataCol = x_Row.Table.Columns.Contains(x_ColumnKey) ? x_Row.Table.Columns[x_ColumnKey] : null;
            if (dataCol == null)
                foreach (var s in x_AlternateColumnKeys)
                {
                    if (dataCol != null)
                        continue;
                    dataCol = x_Row.Table.Columns.Contains(s) ? x_Row.Table.Columns[s] : null;
                }
            return dataCol;
        }
        #endregion
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs. "CD" holds the seven label/combo rows, the Add, Edit and Import links,
        /// the search box and the grid. "CV" holds the compatible-vehicle list. btnOK and btnCancel
        /// belong to the base dialog and only get their click handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.tabPageDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl0 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl1 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl4 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl5 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl6 = new Infragistics.Win.Misc.UltraLabel();
            this.cbo0 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkEditNote = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.lnkImportMvl = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.quickSearchEditor1 = new ElviZa.Controls.Editors.QuickSearchEditor();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lnkCompatibeVehicleCount = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lstCompatibleVehicleProperties = new System.Windows.Forms.ListBox();
            var tabDetails = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var tabCompatibleVehicles = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ((System.ComponentModel.ISupportInitialize)(this.cbo0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.tabPageDetails.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 7;
            for (int nRow = 0; nRow < 7; ++nRow)
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Controls.Add(this.lbl0, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbo0, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbo1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbo2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbo3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbo4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbo5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbo6, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(690, 182);
            // 
            // lbl0 - lbl6
            // 
            this.lbl0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl0.Name = "lbl0";
            this.lbl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl1.Name = "lbl1";
            this.lbl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl2.Name = "lbl2";
            this.lbl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl3.Name = "lbl3";
            this.lbl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl4.Name = "lbl4";
            this.lbl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl5.Name = "lbl5";
            this.lbl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl6.Name = "lbl6";
            // 
            // cbo0 - cbo6
            // 
            this.cbo0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo0.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo0.Name = "cbo0";
            this.cbo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo1.Name = "cbo1";
            this.cbo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo2.Name = "cbo2";
            this.cbo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo3.Name = "cbo3";
            this.cbo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo4.Name = "cbo4";
            this.cbo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo5.Name = "cbo5";
            this.cbo6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbo6.Name = "cbo6";
            // 
            // lnkCmd
            // 
            this.lnkCmd.Location = new System.Drawing.Point(153, 188);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(120, 18);
            this.lnkCmd.Value = "Add";
            // 
            // lnkEditNote
            // 
            this.lnkEditNote.Location = new System.Drawing.Point(290, 188);
            this.lnkEditNote.Name = "lnkEditNote";
            this.lnkEditNote.Size = new System.Drawing.Size(80, 18);
            this.lnkEditNote.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEditNote_LinkClicked);
            // 
            // lnkImportMvl
            // 
            this.lnkImportMvl.Location = new System.Drawing.Point(390, 188);
            this.lnkImportMvl.Name = "lnkImportMvl";
            this.lnkImportMvl.Size = new System.Drawing.Size(290, 18);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkImportMvl);
            this.panel1.Controls.Add(this.lnkEditNote);
            this.panel1.Controls.Add(this.lnkCmd);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 212);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 18);
            this.ultraLabel2.Text = "Search";
            // 
            // quickSearchEditor1
            // 
            this.quickSearchEditor1.Location = new System.Drawing.Point(66, 3);
            this.quickSearchEditor1.Name = "quickSearchEditor1";
            this.quickSearchEditor1.Size = new System.Drawing.Size(250, 22);
            // 
            // lnkCompatibeVehicleCount
            // 
            this.lnkCompatibeVehicleCount.Location = new System.Drawing.Point(330, 6);
            this.lnkCompatibeVehicleCount.Name = "lnkCompatibeVehicleCount";
            this.lnkCompatibeVehicleCount.Size = new System.Drawing.Size(250, 18);
            // 
            // ug
            // 
            this.ug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ug.Location = new System.Drawing.Point(0, 30);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(690, 100);
            this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.ug);
            this.pnlGrid.Controls.Add(this.lnkCompatibeVehicleCount);
            this.pnlGrid.Controls.Add(this.quickSearchEditor1);
            this.pnlGrid.Controls.Add(this.ultraLabel2);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(690, 130);
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.pnlGrid);
            this.tabPageDetails.Controls.Add(this.panel1);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Size = new System.Drawing.Size(690, 342);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(690, 20);
            this.ultraLabel3.Text = "Compatible vehicles";
            // 
            // lstCompatibleVehicleProperties
            // 
            this.lstCompatibleVehicleProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCompatibleVehicleProperties.Name = "lstCompatibleVehicleProperties";
            this.lstCompatibleVehicleProperties.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstCompatibleVehicleProperties.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstCompatibleVehicleProperties_KeyUp);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.lstCompatibleVehicleProperties);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(690, 342);
            // 
            // tabs
            // 
            tabDetails.Key = "CD";
            tabDetails.TabPage = this.tabPageDetails;
            tabDetails.Text = "Car Dependencies";
            tabCompatibleVehicles.Key = "CV";
            tabCompatibleVehicles.TabPage = this.ultraTabPageControl1;
            tabCompatibleVehicles.Text = "Compatible Vehicles";
            this.ultraTabControl1.Controls.Add(this.tabPageDetails);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { tabDetails, tabCompatibleVehicles });
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.Controls.Add(this.ultraTabControl1);
            this.ultraTabControl1.BringToFront();
            // 
            // FCarPartsManualFitment
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Name = "FCarPartsManualFitment";
            this.Text = "Car Dependencies";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FCarPartsManualFitment_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cbo0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.tabPageDetails.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Holds one column key. DoFillCombo creates it with the combo's tag.
        /// </summary>
        private class MvlData
        {
            public string ColumnKey
            {
                get;
                set;
            }

            public MvlData(string x_ColumnKey)
            {
                ColumnKey = x_ColumnKey;
            }
        }

        public class ProductionPeriode
        {
            /// <summary>
            /// x_Form supplies From, and this constructor marks the period as specified.
            /// </summary>
            public ProductionPeriode(DateTime x_Form, DateTime x_To)
            {
                From = x_Form;
                To = x_To;
                NotSpecified = false;
            }

            /// <summary>
            /// Marks the period as not specified, with both dates set to DateTime.MinValue.
            /// </summary>
            public ProductionPeriode()
            {
                From = DateTime.MinValue;
                To = DateTime.MinValue;
                NotSpecified = true;
            }

            public DateTime From
            {
                get;
                set;
            }

            public DateTime To
            {
                get;
                set;
            }

            public bool NotSpecified
            {
                get;
                set;
            }

            /// <summary>
            /// Returns the result of ToString, which is an empty string.
            /// </summary>
            public string Caption
            {
                get { return this.ToString(); }
            }
            public override string ToString()
            {
                return string.Empty;
            }
        }
    }
}
