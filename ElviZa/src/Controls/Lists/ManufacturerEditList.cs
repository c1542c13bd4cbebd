/*
 * Shows manufacturer records in a grid with Add, Edit and Remove links above it, and lets a caller
 * read back the chosen manufacturer. Init fills the grid from the database, can append a
 * placeholder entity with DBID -1, and activates the row whose DBID matches the requested one. The
 * same collection is kept in _Manufacturers, so adds and removes made through it show up in the
 * bound grid. Editing goes through an AddNew dialog, opened by double-click or by the Edit link,
 * and deletes are confirmed with a Yes/No box whose default is No. DoAddNewManufacturer needs Init
 * to have run first, since _Manufacturers stays null until then.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using ElviZa.DAL.Linq;

using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;

namespace ElviZa.Controls.Lists
{
    public class ManufacturerEditList : UserControl
    {
        #region Column Consts
        /// <summary>
        /// Grid column keys; Name must equal the bound entity property of that name, or the
        /// InitializeLayout lookup will not find the column.
        /// </summary>
        private class ManufacturerColumns
        {
            public const string Name = "Name";
        }
        #endregion
        #region Member

        /// <summary>
        /// The same collection object the grid is bound to, so adding or removing here changes the
        /// grid's rows.
        /// </summary>
        private EntityCollection _Manufacturers;

        /// <summary>
        /// Placeholder entity with DBID -1 that stands for no manufacturer; null until
        /// InitNoManufacturer runs.
        /// </summary>
        private ManufacturerEntity _NoManufacturer = null;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
        private UltraGrid ug;
	
        #endregion
        #region Construction

        public ManufacturerEditList()
        {
            InitializeComponent();
        }
        #endregion
        #region Init

        /// <summary>
        /// Trace: Init() calls Init(-1), which calls Init(-1, true), so the placeholder is added
        /// and, having DBID -1, becomes the active row.
        /// </summary>
        public void Init()
        {
            Init(-1);
        }

        /// <summary>
        /// Always shows the placeholder; for example Init(7) activates the row with DBID 7, and if
        /// no row has it, the loop activates nothing.
        /// </summary>
        public void Init(int x_SelectedManufacturerDBID)
        {
            Init(x_SelectedManufacturerDBID, true);
        }

        public void Init(int x_SelectedManufacturerDBID, bool x_ShowNoManufacturer)
        {
            // A new placeholder is built on each call, so the entity appended below is not one
            // already held by an earlier collection.
            if (x_ShowNoManufacturer == true)
            {
                InitNoManufacturer();
            }
            ManufacturerCollection manufacturerCollection = new ManufacturerCollection();
            // A null filter fetches every manufacturer row.
            manufacturerCollection.GetMulti(null);
            if (x_ShowNoManufacturer == true)
            {
                // Appended after the fetch, so the placeholder is the last item in the collection.
                manufacturerCollection.Add(_NoManufacturer);
            }
            _Manufacturers = manufacturerCollection;

            ug.SetDataBinding(manufacturerCollection, null);

            // Linear scan of the rows; the first matching DBID wins and any later duplicate is
            // ignored.
            foreach (UltraGridRow row in ug.Rows)
            {
                if (((ManufacturerEntity)row.ListObject).ManufacturerDBID == x_SelectedManufacturerDBID)
                {
                    ug.ActiveRow = row;
                    break;
                }
            }
        }
        #endregion
        #region Events


        /// <summary>
        /// Handles deletes started in the grid itself. With exactly one selected row it asks for
        /// confirmation and deletes the entity before the grid drops the row; zero or several
        /// selected rows are cancelled without a message. DisplayPromptMsg is turned off in every
        /// branch so the grid's own prompt never appears on top of this one.
        /// </summary>
        private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            if (ug.Selected.Rows.Count == 1)
            {
                const string msgFormat = "Do you really want to delete Manufacturer '{0}' ?";

                string msg;

                msg = String.Format(msgFormat, ((ManufacturerEntity)ug.Selected.Rows[0].ListObject).Name);

                DialogResult drMsg = MessageBox.Show(msg, "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (drMsg == DialogResult.No)
                {
                    e.DisplayPromptMsg = false;
                    e.Cancel = true;
                    return;
                }

                ((ManufacturerEntity)ug.Selected.Rows[0].ListObject).Delete();
                e.DisplayPromptMsg = false;
                e.Cancel = false;
            }
            else
            {
                e.DisplayPromptMsg = false;
                e.Cancel = true;
            }
        }


        /// <summary>
        /// The type check skips rows whose list object is not a manufacturer; after the dialog,
        /// Update commits the row's pending changes to the bound entity.
        /// </summary>
        private void ug_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.ListObject is ManufacturerEntity)
            {
                AddNew addNew = new AddNew();
                ManufacturerEntity manufacturer = (ManufacturerEntity)e.Row.ListObject;

                addNew.AddOrEditManufacturer(manufacturer);

                e.Row.Update();
            }
        }

        /// <summary>
        /// Counts grid rows, so when Init showed the placeholder this is true even if the database
        /// holds no manufacturers.
        /// </summary>
        public bool ManufacturersExists
        {
            get { return (ug.Rows.Count > 0); }
        }

        /// <summary>
        /// Returns -1 both when no row is active and when the placeholder row is active, so callers
        /// cannot tell these two cases apart.
        /// </summary>
        public int GetSelectedManufacturerDBID()
        {
            int iSelectedManufacturerDBID = -1;
            if (ug.ActiveRow != null)
            {
                ManufacturerEntity manufacturer = (ManufacturerEntity)ug.ActiveRow.ListObject;
                iSelectedManufacturerDBID = manufacturer.ManufacturerDBID;
            }

            return iSelectedManufacturerDBID;
        }

        private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // Stops the label from treating the href values as addresses to open; they are only
            // command keys, and must equal the href values set in InitializeComponent.
            e.OpenLink = false;
            switch (e.LinkRef)
            {
                case "cmdAdd":
                    {
                        DoAddNewManufacturer();
                    }
                    break;
                case "cmdRemove":
                    {
                        DoRemoveSelectedManufacturers();
                    }
                    break;
                case "cmdEdit":
                    {
                        DoEditActiveManufacturer();
                    }
                    break;

                default:
                    {
                        break;
                    }
            }
            // Runs after every link, including unknown ones, so any column filter the user set is
            // cleared.
            ug.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
        }

        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The Name cell cannot be typed into, so names change only through the AddNew dialog.
            ug.DisplayLayout.Bands[0].Columns[ManufacturerColumns.Name].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

        }
        #endregion
        #region Functions
        /// <summary>
        /// Does nothing without the create right. Otherwise the new entity goes through the dialog,
        /// is then added to the bound collection, and Refresh repaints the grid.
        /// </summary>
        public void DoAddNewManufacturer()
        {
            if ((ElviZa.General.Auth.Roles.Active.RightManufacturerCreate.Equals(true)))
            {
                AddNew addNew = new AddNew();
                ManufacturerEntity manufacturer = new ManufacturerEntity();

                addNew.AddOrEditManufacturer(manufacturer);

                _Manufacturers.Add(manufacturer);

                ug.Refresh();
            }
            
        }

        /// <summary>
        /// Link-driven counterpart of ug_BeforeRowsDeleted, with the same single-row rule and
        /// prompt; here the entity is also removed from the bound collection, which takes its row
        /// out of the grid. Zero or several selected rows, or a No answer, change nothing.
        /// </summary>
        private void DoRemoveSelectedManufacturers()
        {
            if(ug.Selected.Rows.Count == 1)
            {
                const string msgFormat = "Do you really want to delete Manufacturer '{0}' ?";

                ManufacturerEntity manufacturer = (ManufacturerEntity)ug.Selected.Rows[0].ListObject;
                string msg = String.Format(msgFormat, manufacturer.Name);

                DialogResult drMsg = MessageBox.Show(msg, "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (drMsg == DialogResult.Yes)
                {
                    manufacturer.Delete();
                    _Manufacturers.Remove(manufacturer);
                }
             }

        }

        /// <summary>
        /// Returns without action when no row is active. After the dialog the entity's dirty flag
        /// is cleared, so it no longer reports pending changes.
        /// </summary>
        private void DoEditActiveManufacturer()
        {
            if (ug.ActiveRow == null)
            {
                return;
            }
            AddNew addNew = new AddNew();
            ManufacturerEntity manufacturer = (ManufacturerEntity)ug.ActiveRow.ListObject;

            addNew.AddOrEditManufacturer(manufacturer);

            manufacturer.IsDirty = false;
        }

        /// <summary>
        /// DBID -1 matches the default of Init() and the not-found result of
        /// GetSelectedManufacturerDBID. Update is Control.Update, which repaints any invalidated
        /// part of this control.
        /// </summary>
        private void InitNoManufacturer()
        {
            _NoManufacturer = new ManufacturerEntity();
            _NoManufacturer.Name = "No manufacturer";
            _NoManufacturer.ManufacturerDBID = -1;
            Update();
        }

        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the designer container when disposing, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        /// <summary>
        /// Builds the link strip and the grid and wires their handlers. The grid (Fill) is added
        /// before the link label (Top); WinForms docks from the back of the z-order, so the label
        /// takes the top 20 pixels first and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkCmd = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ug = new UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();

            this.lnkCmd.Dock = DockStyle.Top;
            this.lnkCmd.Location = new Point(0, 0);
            this.lnkCmd.Name = "lnkCmd";
            this.lnkCmd.Size = new Size(400, 20);
            this.lnkCmd.TabIndex = 0;
            this.lnkCmd.TabStop = true;
            this.lnkCmd.Value = "<a href=\"cmdAdd\">Add</a> | <a href=\"cmdEdit\">Edit</a> | <a href=\"cmdRemove\">Remove</a>";
            this.lnkCmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCmd_LinkClicked);

            this.ug.Dock = DockStyle.Fill;
            this.ug.Location = new Point(0, 20);
            this.ug.Name = "ug";
            this.ug.Size = new Size(400, 280);
            this.ug.TabIndex = 1;
            this.ug.InitializeLayout += new InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
            this.ug.DoubleClickRow += new DoubleClickRowEventHandler(this.ug_DoubleClickRow);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ug);
            this.Controls.Add(this.lnkCmd);
            this.Name = "ManufacturerEditList";
            this.Size = new Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
