/*
 * Shows a list of CustomUserInputSetting values in a one-band grid where the value column is the
 * one meant for editing, and writes the edited values back into a caller's name-keyed dictionary.
 * Init wraps each setting in a CustomUserInputSettingRow, fills in numeric or date bounds by type,
 * overlays values found in the dictionary, binds the rows to the grid and sizes the control to the
 * row count. Save must come after Init: it commits any open grid edit and copies every row's
 * value, as a string, back into the same dictionary Init received. The row class tracks IsModified
 * against its default value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL.TypeClasses;
using Infragistics.Win;
using Utils;
using Utils.DataTypes;

namespace ElviZa.Controls.Editors
{
    public class CustomUserInputSettingsEditor : UserControl
    {
        /// <summary>
        /// Reads and writes the grid's column directly rather than a field, so it only works once
        /// the grid's first band has a "Name" column.
        /// </summary>
        [DefaultValue(100)]
        public int ColumnNameWidth
        {
            get { return ug.DisplayLayout.Bands[0].Columns["Name"].Width; }
            set { ug.DisplayLayout.Bands[0].Columns["Name"].Width = value; }
        }
        /// <summary>
        /// Works like ColumnNameWidth, but for the value column, and needs that column to exist in
        /// the grid's first band.
        /// </summary>
        [DefaultValue(400)]
        public int ColumnInputWidth
        {
            get { return ug.DisplayLayout.Bands[0].Columns["CurrentValue"].Width; }
            set { ug.DisplayLayout.Bands[0].Columns["CurrentValue"].Width = value; }
        }

        /// <summary>
        /// The getter always reports true. Assigning any value, true or false, docks the control to
        /// the top of its parent instead of storing it, and UpdateControlHeight relies on this
        /// through its AutoSize assignment.
        /// </summary>
        public override bool AutoSize
        {
            get { return true; }
            set
            {
                Dock = DockStyle.Top;
            }
        }

        /// <summary>
        /// Hides or shows the description column at once, so the grid's columns must exist when
        /// this is set.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowDescriptions
        {
            get
            {
                return _ShowDescirptionColumn;
            }
            set
            {
                _ShowDescirptionColumn = value;
                ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.Description].Hidden = !value;
            }
        }
        /// <summary>
        /// The caller's dictionary, kept by reference: Init reads from it and Save writes into the
        /// same instance.
        /// </summary>
        private Dictionary<string, object> _HtDataValuesByName;
        /// <summary>
        /// The rows bound to the grid, in case-insensitive name order once Init has run.
        /// </summary>
        private List<CustomUserInputSettingRow> _DataSource;
        private int _ColumnNameWidth;
        private int _ColumnInputWidth;
        private bool _ShowDescirptionColumn;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;

        public CustomUserInputSettingsEditor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rows are sorted by name without regard to case. A value in the dictionary under a row's
        /// name becomes that row's CurrentValue, so the dictionary wins over the setting's own
        /// default.
        /// </summary>
        public void Init(List<CustomUserInputSetting> x_FormatInfos, Dictionary<string, object> x_DataValuesByName)
        {
            // The rows are new objects built by the copying constructor below; the caller's list
            // itself is not changed.
            _DataSource = x_FormatInfos.Select(s => new CustomUserInputSettingRow(s)).ToList();
            _DataSource.Sort((a, b) => string.Compare(a.Name, b.Name, true));
            _HtDataValuesByName = x_DataValuesByName;
            // Bounds depend only on the row's Type. A DateRange row gets the same DateTime bounds
            // as a DateTime row, and a type not listed here keeps whatever MinValue and MaxValue
            // the row already had.
            foreach (var row in _DataSource)
            {
                if (row.Type == typeof(DateTime))
                {
                    row.MinValue = DateTime.MinValue;
                    row.MaxValue = DateTime.MaxValue;
                }
                else if (row.Type == typeof(DateRange))
                {
                    row.MinValue = DateTime.MinValue;
                    row.MaxValue = DateTime.MaxValue;
                }
                else if (row.Type == typeof(Int16))
                {
                    row.MinValue = Int16.MinValue;
                    row.MaxValue = Int16.MaxValue;
                }
                else if (row.Type == typeof(Int32))
                {
                    row.MinValue = Int32.MinValue;
                    row.MaxValue = Int32.MaxValue;
                }
                else if (row.Type == typeof(Int64))
                {
                    row.MinValue = Int64.MinValue;
                    row.MaxValue = Int64.MaxValue;
                }
                else if (row.Type == typeof(UInt16))
                {
                    row.MinValue = UInt16.MinValue;
                    row.MaxValue = UInt16.MaxValue;
                }
                else if (row.Type == typeof(UInt32))
                {
                    row.MinValue = UInt32.MinValue;
                    row.MaxValue = UInt32.MaxValue;
                }
                else if (row.Type == typeof(UInt64))
                {
                    row.MinValue = UInt64.MinValue;
                    row.MaxValue = UInt64.MaxValue;
                }
                else if (row.Type == typeof(Decimal))
                {
                    row.MinValue = Decimal.MinValue;
                    row.MaxValue = Decimal.MaxValue;
                }
                else if (row.Type == typeof(Single))
                {
                    row.MinValue = Single.MinValue;
                    row.MaxValue = Single.MaxValue;
                }
                else if (row.Type == typeof(Double))
                {
                    row.MinValue = Double.MinValue;
                    row.MaxValue = Double.MaxValue;
                }
                // A null dictionary or a name missing from it leaves the default value in place,
                // which the row constructor already put into CurrentValue.
                if (_HtDataValuesByName != null && _HtDataValuesByName.ContainsKey(row.Name))
                {
                    object value = _HtDataValuesByName[row.Name];
                    // CurrentValue is replaced only when the stored value differs from the current
                    // value; a null current value always takes the stored one.
                    if (row.CurrentValue == null || !row.CurrentValue.Equals(value))
                    {
                        row.CurrentValue = value;
                    }
                }


                // IsModified ends up true when the current value does not equal the default as a
                // string (null equals only null), and false when it does. This overrides what the
                // CurrentValue setter computed.
                if (StringUtils.StringEquals(row.CurrentValue, row.DefaultValue) == false)
                {
                    row.IsModified = true;
                }
                else
                {
                    row.IsModified = false;
                }
            }
            // Binding happens only after every row has its bounds, value and IsModified flag, so
            // the grid shows the final state.
            ug.DataSource = _DataSource;
            // Adds a sort on the name column to the grid's band on top of the list's own ordering;
            // it runs after binding because the band's columns come from the data source.
            ug.DisplayLayout.Bands[0].SortedColumns.Add(
                CustomUserInputSetting.COL_NAME,
                false,
                true);

            // With no rows, Show is not called and the height is left as it was.
            if (_DataSource.Count > 0)
            {
                this.Show();
                UpdateControlHeight();
            }
        }
        public void Save()
        {
            // Both commit steps come first so a value still being typed in a cell reaches
            // CurrentValue before it is read below.
            ug.AcceptAllChanges();
            var hm = InfragisticsHelper.GetListManager(ug);
            hm.EndCurrentEdit();
            // Without a dictionary from Init there is nowhere to write, so grid edits stay only in
            // the rows.
            if (_HtDataValuesByName == null)
                return;
            foreach (var row in _DataSource)
            {
                // Every value is stored as the string from GetStringCsvRow, not in its original
                // type, so a later Init compares these strings against the defaults.
                string str = StringUtils.GetStringCsvRow(row.CurrentValue);
                _HtDataValuesByName[row.Name] = str;
                //triggelr setter of BdcfCustomUserInputSettings via reflextion
                ReflectionUtils.SetPropertyValue(_HtDataValuesByName, "Item", str, new string[] { row.Name });
                
            }
        }
        /// <summary>
        /// Gives every row's value cell the same light background, marking it as the input field.
        /// </summary>
        private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells[CustomUserInputSettingRow.Cols.CurrentValue].Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
        }
        /// <summary>
        /// Casts the grid row's bound object to a CustomUserInputSettingRow, which throws if the
        /// row is bound to anything else, and passes the row's name to the helper that sets up the
        /// cell's editor.
        /// </summary>
        void FormatCurrentValueCellEditor(UltraGridRow x_Row)
        {
            CustomUserInputSettingRow row = (CustomUserInputSettingRow)x_Row.ListObject;
            InfragisticsHelper.SetFormatedEmbeddableEditorCell(ug, x_Row, row.Name);
        }

        /// <summary>
        /// Name, Type and Description are read-only; Type, DefaultValue, AvailableValues and
        /// HideInput are hidden, and CurrentValue is forced visible.
        /// </summary>
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ug.DisplayLayout.GroupByBox.Hidden = true;
            ug.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.Name].CellActivation = Activation.NoEdit;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.Type].CellActivation = Activation.NoEdit;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.Description].CellActivation = Activation.NoEdit;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.Type].Hidden = true;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.DefaultValue].Hidden = true;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.CurrentValue].Hidden = false;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.AvailableValues].Hidden = true;
            ug.DisplayLayout.Bands[0].Columns[CustomUserInputSettingRow.Cols.HideInput].Hidden = true;
        }
        /// <summary>
        /// Estimates height from fixed pixel sizes: a base of 28, 22 for column headers when they
        /// are shown, and 21 per row. With headers and 3 rows: 28 + 22 + 3 × 21 = 113.
        /// </summary>
        void UpdateControlHeight()
        {
            int headerHeight = 22;
            if (ug.DisplayLayout.Bands[0].ColHeadersVisible == false)
                headerHeight = 0;
            int gridHeight = 28 + headerHeight;
            foreach (var row in _DataSource)
            {
                gridHeight += 21;
            }
            // Above 10 rows the AutoSize setter docks the control to the top and the size mode
            // becomes grow and shrink; the computed height is still assigned afterwards.
            if (_DataSource.Count > 10)
            {
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
            this.Height = gridHeight;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the grid filling the whole control and attaches the layout and row handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(500, 150);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
            // 
            // CustomUserInputSettingsEditor
            // 
            this.Controls.Add(this.ug);
            this.Name = "CustomUserInputSettingsEditor";
            this.Size = new System.Drawing.Size(500, 150);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Asks to filter only the focus-drawing phase and returns true there, which tells the grid
        /// the element is already drawn, so no focus rectangle is painted.
        /// </summary>
        private class CustomUserDataEditorGridDrawFilter : IUIElementDrawFilter
        {
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                return true;
            }

            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                return DrawPhase.BeforeDrawFocus;
            }
        }

        /// <summary>
        /// A bindable row that adds change tracking to a setting; its public properties become the
        /// grid's columns.
        /// </summary>
        public class CustomUserInputSettingRow : CustomUserInputSetting
        {
            /// <summary>
            /// Keys used to look up grid columns; each must match a property name of the row, since
            /// the grid takes its column keys from the bound properties.
            /// </summary>
            public class Cols
            {
                public const string Name = "Name";
                public const string Type = "Type";
                public const string Description = "Description";
                public const string DefaultValue = "DefaultValue";
                public const string CurrentValue = "CurrentValue";
                public const string AvailableValues = "AvailableValues";
                public const string HideInput = "HideInput";
            }
            /// <summary>
            /// True while the value differs from DefaultValue (kept by the CurrentValue setter and Init).
            /// </summary>
            public bool IsModified { get; set; }

            public CustomUserInputSettingRow()
            {

            }

            public CustomUserInputSettingRow(string x_Name, Type x_Type, string x_Description)
            {
                Name = x_Name;
                Type = x_Type;
                Description = x_Description;
            }
            /// <summary>
            /// CurrentValue is assigned last, after DefaultValue, so its setter compares against
            /// the copied default and the row starts with IsModified false.
            /// </summary>
            public CustomUserInputSettingRow(CustomUserInputSetting x_FormatInfo)
            {
                Name = x_FormatInfo.Name;
                Type = x_FormatInfo.Type;
                Description = x_FormatInfo.Description;
                AvailableValues = x_FormatInfo.AvailableValues;
                HideInput = x_FormatInfo.HideInput;
                EbayUpdateField = x_FormatInfo.EbayUpdateField;
                DefaultValue = x_FormatInfo.DefaultValue;
                CurrentValue = x_FormatInfo.DefaultValue;
			}
            private object _CurrentValue;
			public object CurrentValue { 
                get { return _CurrentValue; } 
                // The null cases are settled first so Equals is only called on a non-null default.
                // Equals compares by type as well: a default of boxed 5 and a value of the string
                // "5" count as modified here, while Init's string comparison treats them as equal.
                set
                {
                    _CurrentValue = value;
                    if (DefaultValue == null && value != null)
                    {
                        IsModified = true;
                    }
                    else if (DefaultValue != null
                      && value == null)
                    {
                        IsModified = true;
                    }
                    else if(value == null && DefaultValue == null)
					{
                        IsModified = false;
                    }
                    else
                    {
                        IsModified = !DefaultValue.Equals(value);
                    }
                    
                } 
            }
        }
    }
}
