/*
 * An editable grid bound to a stock item's identifier entities, which tracks whether the user
 * changed anything. Init binds the collection and clears IsDirty; a cell update, a row insert or
 * the start of a row deletion set it again. AddNew adds a row and opens the editor on its
 * IdentifierType cell, so Init must have bound a collection first.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL;
using ElviZa.DAL;

namespace ElviZa.Controls.Items
{
    public class StockItemsIdentifierList : UserControl
    {
        private bool _bIsDirty = false;
        /// <summary>
        /// Stock item key stored by Init.
        /// </summary>
        private int _StockItemDBID = 0;
        private IContainer components;

        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        /// <summary>
        /// Public setter lets the host clear or set the flag itself.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return _bIsDirty;
            }
            set
            {
                _bIsDirty = value;
            }
        }
        public StockItemsIdentifierList()
        {
            InitializeComponent();
        }


        private void ug_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {

        }

        /// <summary>
        /// Set as soon as a deletion begins, before it is carried out.
        /// </summary>
        private void ug_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            _bIsDirty = true;
        }

        private void ug_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            _bIsDirty = true;
        }

        private void ug_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            _bIsDirty = true;
        }

        private void ug_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        public void Init(int x_StockItemDBID, EntityCollection<StockItemIdentifierEntity> x_StockItemIdentifierList)
        {
            _StockItemDBID = x_StockItemDBID;
            // Unbinds first, so the grid binds afresh even when the same collection is passed
            // again.
            ug.DataSource = null;
            ug.DataSource = x_StockItemIdentifierList;
            // Cleared after binding: the freshly bound list counts as unchanged.
            _bIsDirty = false;
        }

        public void AddNew()
        {
            // The new row becomes the active row, which the next lines rely on; band 0 exists only
            // once Init has bound a list.
            ug.DisplayLayout.Bands[0].AddNew();
            // Scrolls so the last row is the first one shown, bringing the new row into view.
            ug.ActiveRowScrollRegion.FirstRow = ug.ActiveRowScrollRegion.LastRow;
            // The cell key is the name of the IdentifierType field index.
            ug.ActiveCell = ug.ActiveRow.Cells[StockItemIdentifierFieldIndex.IdentifierType.ToString()];
            ug.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the component container before the base class.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            // 
            // ug
            // 
            this.ug.DisplayLayout.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ug.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ug.DisplayLayout.MaxColScrollRegions = 1;
            this.ug.DisplayLayout.MaxRowScrollRegions = 1;
            this.ug.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ug.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Default;
            this.ug.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ug.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(416, 232);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_AfterCellUpdate);
            this.ug.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ug_AfterRowInsert);
            this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
            this.ug.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.ug_Error);
            this.ug.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ug_KeyUp);
            // 
            // StockItemsIdentifierList
            // 
            this.Controls.Add(this.ug);
            this.Name = "StockItemsIdentifierList";
            this.Size = new System.Drawing.Size(416, 232);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
