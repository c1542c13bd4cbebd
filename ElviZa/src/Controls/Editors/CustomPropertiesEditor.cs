/*
 * Edits a list of key/value custom properties in an UltraGrid bound to a BindingList. Init parses
 * the encoded text into rows and binds them to the grid. The Add link appends an empty row, and a
 * click in the delete column removes that cell's row. Save turns the rows back into encoded text
 * and drops rows whose key is blank. Init must run first, because Add, delete and Save all use the
 * list that Init creates, and the hint label is refreshed after each of these changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using ElviZa.AppStyle;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.Helpers;

namespace ElviZa.Controls.Editors
{
    public class CustomPropertiesEditor : UserControl
    {
        /// <summary>
        /// The encoded string: entries of three fields as XML text (Utils' Serializer); null or
        /// empty text is no entry.
        /// </summary>
        static class Utils
        {
            public static IEnumerable<string[]> ParseThreeDimensionalString(string x_Text)
            {
                // When deserializing yields null, an empty array is returned instead, so Init's
                // foreach simply runs zero times.
                return global::Utils.DataManipulation.Serializer.Deserialize<string[][]>(x_Text) ?? new string[0][];
            }

            public static string GenerateThreeDimensionalString(IEnumerable<string[]> x_Entries)
            {
                // The entries are materialized to an array before serializing, so a lazy LINQ
                // query passed in (as Save does) is evaluated once, here.
                return global::Utils.DataManipulation.Serializer.Serialize(x_Entries.ToArray());
            }
        }

        /// <summary>
        /// Key and Value name the bound columns of CustomProperty; Delete names the unbound column
        /// added in ug_InitializeLayout.
        /// </summary>
        class Cols
        {
            public const string Key = "Key";
            public const string Value = "Value";
            public const string Delete = "Delete";
        }

        /// <summary>
        /// The rows the grid edits: null until Init runs, and replaced by a new list on each Init.
        /// </summary>
        BindingList<CustomProperty> _DataSource = null;

        private IContainer components = null;
        private UltraGrid ug;
        private UltraFormattedLinkLabel lnkCmd;
        private AppStyleManager appStyleManager1;
        private UltraLabel lblNoRowsHint;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        public CustomPropertiesEditor()
        {
            InitializeComponent();
        }

        void ug_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // add a delete image to the delete cell
            UltraGridRow row = e.Row;
            UltraGridCell cell = row.Cells["Delete"];

            cell.Appearance.Image = Properties.Resources.Delete16x16;

            // A row with no key, such as one just added by the Add link, gets a check image in its
            // Name cell.
            cell = row.Cells["Key"];
            if (cell.Value == null || cell.Value as string == String.Empty)
            {
                cell.Appearance.Image = Properties.Resources.Check16x16;
            }
        }

        void ug_ClickCell(object sender, ClickCellEventArgs e)
        {
            if(e.Cell.Column.Key == Cols.Delete)
            {
                // Removing the item from the BindingList removes the row from the bound grid.
                this._DataSource.Remove(e.Cell.Row.ListObject as CustomProperty);
                this.UpdateGUI_NoRowsHint();
            }
        }

        void ug_InitializeGroupByRow(object sender, InitializeGroupByRowEventArgs e)
        {
            e.Row.Appearance.BackColor = Color.Red;
            e.Row.Appearance.BackColorAlpha = Alpha.UseAlphaLevel;
        }

        void ug_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Blocks edits to every cell of a row whose key is AMAZONMARKETPLACE, including its
            // Value cell; ToUpper makes the match ignore case, so "amazonMarketplace" is blocked
            // too.
            if(e.Cell.Row.Cells[Cols.Key].Value != null)
                if(e.Cell.Row.Cells[Cols.Key].Value.ToString().ToUpper().Equals("AMAZONMARKETPLACE"))
                {
                    MessageBox.Show("Amazon Marketplace Code cannot be changed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
        }

        void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The new row has a null key and value, so it shows the check image and stays out of
            // Save until a key is typed.
            this._DataSource.Add(new CustomProperty() { Key = null, Value = null });

            this.ug.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            this.ug.DataSource = this._DataSource;

            this.UpdateGUI_NoRowsHint();
        }

        void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Skips the runtime layout in the designer, where the bound columns this code indexes
            // are absent.
            if (this.DesignMode) return;

            // The delete column is unbound: the rows (CustomProperty) have no such field.
            if (!e.Layout.Bands[0].Columns.Exists(Cols.Delete))
                e.Layout.Bands[0].Columns.Add(Cols.Delete);

            e.Layout.Override.MinRowHeight = 22;


            // Three exclusive column regions are set up: Key 150 px, Value (control width − 170),
            // and Delete 20 px; at the default width of 400, Value gets 230 px.
            this.ug.DisplayLayout.ColScrollRegions.Clear();

            ColScrollRegion csr;
            csr = this.ug.DisplayLayout.ColScrollRegions.Add();
            csr.Width = 150;
            this.ug.DisplayLayout.Bands[0].Columns[Cols.Key].Header.ExclusiveColScrollRegion = csr;

            var col = this.ug.DisplayLayout.Bands[0].Columns[Cols.Key];
            col.Header.Caption = "Name";
            col.Width = 150;
            col.CellAppearance.BackColor = AppStyles.Colors.Blue9;
            col.CellAppearance.BackGradientStyle = GradientStyle.Vertical;
            col.CellAppearance.ForeColor = AppStyles.Colors.Blue5;

            csr = this.ug.DisplayLayout.ColScrollRegions.Add();
            csr.Width = this.Width - 170;
            this.ug.DisplayLayout.Bands[0].Columns[Cols.Value].Header.ExclusiveColScrollRegion = csr;

            col = this.ug.DisplayLayout.Bands[0].Columns[Cols.Value];
            col.Header.Caption = "Value";

            csr = this.ug.DisplayLayout.ColScrollRegions.Add();
            csr.Width = 20;
            this.ug.DisplayLayout.Bands[0].Columns[Cols.Delete].Header.ExclusiveColScrollRegion = csr;

            appStyleManager1.SetControlStyleType(this.lnkCmd, AppStyleType.GrayedOutHyperlink);
        }

        #region Public

        public void Init(string x_CustomProperties)
        {
            this._DataSource = new BindingList<CustomProperty>();

            foreach (string[] pair in Utils.ParseThreeDimensionalString(x_CustomProperties))
            {
                // Only the first two fields of each entry are read; the third field, which Save
                // writes as null, is ignored.
                this._DataSource.Add(new CustomProperty(pair[0], pair[1]));
            }

            this.ug.DataSource = this._DataSource;

            this.UpdateGUI_NoRowsHint();
        }

        #endregion


        void UpdateGUI_NoRowsHint()
        {
            // The hint shows when the list is empty or when every row's key is blank; for example,
            // two freshly added rows with null keys still show it.
            this.lblNoRowsHint.Visible = this._DataSource.Count == 0 || this._DataSource.Where(x => String.IsNullOrWhiteSpace(x.Key)).Count() == this._DataSource.Count;
        }

        public string Save()
        {
            // Each row becomes {Key, Value, null}, and rows whose key is null, empty or whitespace
            // are dropped, so an unfilled new row is never saved.
            return Utils.GenerateThreeDimensionalString(this._DataSource.Select(x => new string[3] { x.Key, x.Value, null }).Where(x=>!String.IsNullOrWhiteSpace(x[0])));
        }

        public bool IsDirty
        {
            get;
            set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ug = new UltraGrid();
            this.lnkCmd = new UltraFormattedLinkLabel();
            this.lblNoRowsHint = new UltraLabel();
            this.ultraFormattedLinkLabel1 = new UltraFormattedLinkLabel();
            this.appStyleManager1 = new AppStyleManager();
            this.SuspendLayout();

            this.ug.Dock = DockStyle.Fill;
            this.ug.InitializeRow += new InitializeRowEventHandler(this.ug_InitializeRow);
            this.ug.ClickCell += new ClickCellEventHandler(this.ug_ClickCell);
            this.ug.InitializeGroupByRow += new InitializeGroupByRowEventHandler(this.ug_InitializeGroupByRow);
            this.ug.BeforeCellUpdate += new BeforeCellUpdateEventHandler(this.ug_BeforeCellUpdate);
            this.ug.InitializeLayout += new InitializeLayoutEventHandler(this.ug_InitializeLayout);

            this.lblNoRowsHint.Location = new Point(10, 30);
            this.lblNoRowsHint.Size = new Size(300, 20);
            this.lblNoRowsHint.Text = "No custom properties defined.";

            this.lnkCmd.Dock = DockStyle.Bottom;
            this.lnkCmd.Text = "Add property";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);

            this.ultraFormattedLinkLabel1.Visible = false;

            this.Controls.Add(this.lblNoRowsHint);
            this.Controls.Add(this.ug);
            this.Controls.Add(this.lnkCmd);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.lblNoRowsHint.BringToFront();
            this.Name = "CustomPropertiesEditor";
            this.Size = new Size(400, 200);

            this.ResumeLayout(false);
        }
    }
}
