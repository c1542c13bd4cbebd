/*
 * Edits a mapping from country codes to return receiver IDs in a grid. Init keeps a reference to
 * the caller's dictionary and shows its entries as rows in a BindingList. The link line below adds
 * and deletes rows, and ApplyChanges writes the grid back into that same dictionary in place.
 * ug_InitializeLayout turns the country column into a drop-down of all CountryCodeType values,
 * sorted so that three countries come first. ApplyChanges has no effect until Init has received a
 * non-null dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using ElviZa.BLL.Managers;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using eBay.Service.Core.Soap;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Utils;


namespace ElviZa.Controls.Editors
{
    public class ShippingConnectorDhlReturnReceiverIdEditor : UserControl
    {
        /// <summary>
        /// Bindable row type; its property names are the grid column keys looked up with nameof in
        /// ug_InitializeLayout.
        /// </summary>
        private class ReceiverIDRow
        {
            public string CountryCode { get; set; }
            public string ReceiverID { get; set; }
        }

        #region Constructors

        public ShippingConnectorDhlReturnReceiverIdEditor()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// The dictionary passed to Init. ApplyChanges clears and refills this same instance, so
        /// the caller sees the edits without a return value.
        /// </summary>
        private IDictionary<string, string> _ReceiverIdByCountryCode;

        private System.ComponentModel.IContainer components = null;
        private UltraGrid ug;
        private UltraFormattedLinkLabel lnkCmd;

        #endregion Fields

        #region Methods

        /// <summary>
        /// OpenLink is set to false so the href acts as a command and is not opened as a link.
        /// "AddRow" adds a row to the first band; "DeleteRow" deletes the active row and does
        /// nothing when no row is active.
        /// </summary>
        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            switch (e.LinkRef)
            {
                case "AddRow":
                    this.ug.DisplayLayout.Bands[0].AddNew();
                    break;
                case "DeleteRow":
                    if (this.ug.ActiveRow != null)
                    {
                        this.ug.ActiveRow.Delete(false);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies each entry into a row; a null dictionary gives an empty grid, and ApplyChanges
        /// then does nothing.
        /// </summary>
        public void Init(IDictionary<string, string> x_ReceiverIdByCountryCode)
        {
            this._ReceiverIdByCountryCode = x_ReceiverIdByCountryCode;

            List<ReceiverIDRow> x_Rows = new List<ReceiverIDRow>();

            if (x_ReceiverIdByCountryCode != null)
            {
                foreach (KeyValuePair<string, string> x_Entry in x_ReceiverIdByCountryCode)
                {
                    x_Rows.Add(new ReceiverIDRow() { CountryCode = x_Entry.Key, ReceiverID = x_Entry.Value });
                }
            }

            // The BindingList receives rows added or deleted in the grid; ApplyChanges reads them
            // back through each row's ListObject.
            this.ug.DataSource = new BindingList<ReceiverIDRow>(x_Rows);
        }

        /// <summary>
        /// UpdateData commits the cell being edited, so the last edit is included. The dictionary
        /// is then rebuilt from the rows: rows with an empty country are skipped, and when two rows
        /// share a code the later one wins. For example, rows (DE, "1") and (DE, "2") leave DE
        /// mapped to "2".
        /// </summary>
        public void ApplyChanges()
        {
            if (this._ReceiverIdByCountryCode != null)
            {
                this.ug.UpdateData();

                this._ReceiverIdByCountryCode.Clear();

                foreach (UltraGridRow x_Row in this.ug.Rows)
                {
                    if (x_Row.ListObject is ReceiverIDRow x_Item && string.IsNullOrEmpty(x_Item.CountryCode) == false)
                    {
                        this._ReceiverIdByCountryCode[x_Item.CountryCode] = x_Item.ReceiverID;
                    }
                }
            }
        }

        /// <summary>
        /// Sizes columns to the grid width, shows the add-row template at the bottom and allows
        /// deleting rows.
        /// </summary>
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
            e.Layout.Override.AllowDelete = DefaultableBoolean.True;

            ValueList x_Countries = new ValueList();

            foreach (CountryCodeType x_Code in Enum.GetValues(typeof(CountryCodeType)))
            {
                // Each item stores the enum name as its value and shows the country name, so
                // CountryCode holds a code such as "DE" while the cell shows the name.
                x_Countries.ValueListItems.Add(x_Code.ToString(), CountryManager.GetCountryName(x_Code));
            }

            UltraGridColumn x_ColCountry = e.Layout.Bands[0].Columns[nameof(ReceiverIDRow.CountryCode)];
            x_ColCountry.Header.Caption = Translator.GetTranslation("Land", "Country");
            x_ColCountry.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            x_ColCountry.ValueList = x_Countries;
            x_ColCountry.SortComparer = new CountryCodeValueListSortComparer();

            UltraGridColumn x_ColReceiverId = e.Layout.Bands[0].Columns[nameof(ReceiverIDRow.ReceiverID)];
            x_ColReceiverId.Header.Caption = Translator.GetTranslation("Empfänger-ID", "Receiver ID");

            // Sorts ascending by country so the custom comparer decides the initial row order.
            e.Layout.Bands[0].SortedColumns.Add(x_ColCountry, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ug = new UltraGrid();
            this.lnkCmd = new UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.Dock = DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(400, 182);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new InitializeLayoutEventHandler(this.ug_InitializeLayout);
            // 
            // lnkCmd
            // 
            this.lnkCmd.Dock = DockStyle.Bottom;
            this.lnkCmd.Location = new System.Drawing.Point(0, 182);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new System.Drawing.Size(400, 18);
            this.lnkCmd.TabIndex = 1;
            this.lnkCmd.TabStop = true;
            this.lnkCmd.Value = "<a href=\"AddRow\">[ + ]</a> <a href=\"DeleteRow\">[ - ]</a>";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);
            // 
            // ShippingConnectorDhlReturnReceiverIdEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ug);
            this.Controls.Add(this.lnkCmd);
            this.Name = "ShippingConnectorDhlReturnReceiverIdEditor";
            this.Size = new System.Drawing.Size(400, 200);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Orders the country column with the names for DE, AT and CH first, in that order,
        /// followed by all other names in case-insensitive invariant order. For example, CH against
        /// DE gives 2 - 0 = 2, so DE comes first; CH against any unlisted name gives -1; two
        /// unlisted names compare alphabetically.
        /// </summary>
        private class CountryCodeValueListSortComparer : IComparer<UltraGridCell>, System.Collections.IComparer
        {
            #region Fields

            /// <summary>
            /// Built once, when the class is first used. It holds country names, not codes, so it
            /// is matched against the cell text.
            /// </summary>
            private static List<string> _SortFirst = new List<string>()
            {
                CountryManager.GetCountryName(CountryCodeType.DE),
                CountryManager.GetCountryName(CountryCodeType.AT),
                CountryManager.GetCountryName(CountryCodeType.CH),
            };

            #endregion Fields

            #region Methods

            public int Compare(UltraGridCell x, UltraGridCell y)
            {
                string x_X = x.Text;
                string y_Y = y.Text;
                int x_SortX = _SortFirst.IndexOf(x_X);
                int x_SortY = _SortFirst.IndexOf(y_Y);

                if (x_SortX >= 0 || x_SortY >= 0)
                {
                    if (x_SortX < 0) return 1;
                    if (x_SortY < 0) return -1;

                    return x_SortX - x_SortY;
                }
                else
                {
                    return CultureInfo.InvariantCulture.CompareInfo.Compare(x_X, y_Y, CompareOptions.IgnoreCase);
                }
            }

            /// <summary>
            /// Non-generic overload: two cells go to the typed overload, and anything else is cast
            /// to string, so a non-null object of another type throws InvalidCastException.
            /// </summary>
            public int Compare(object x, object y)
            {
                if (x is UltraGridCell x_CellX && y is UltraGridCell x_CellY)
                {
                    return this.Compare(x_CellX, x_CellY);
                }

                string x_X = (string)x;
                string y_Y = (string)y;
                int x_SortX = _SortFirst.IndexOf(x_X);
                int x_SortY = _SortFirst.IndexOf(y_Y);

                if (x_SortX >= 0 || x_SortY >= 0)
                {
                    if (x_SortX < 0) return 1;
                    if (x_SortY < 0) return -1;

                    return x_SortX - x_SortY;
                }
                else
                {
                    return CultureInfo.InvariantCulture.CompareInfo.Compare(x_X, y_Y, CompareOptions.IgnoreCase);
                }
            }

            #endregion Methods
        }

        #endregion Methods
    }
}
