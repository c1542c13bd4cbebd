/*
 * Shows one stock item's title in a read-only-by-default text box and lets the user pick or edit
 * the item through the editor button. The click opens the main form's stock-item editor with the
 * current item, keeps its result and raises SelectionChanged. If the editor returns null, a new
 * entity titled with the current text is used instead. Setting StockItem only updates the display,
 * and StockItemDBID reports -1 when no entity is held.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL;
using Utils.Sys;

namespace ElviZa.Controls.Items
{
    public class StockItemSelector : System.Windows.Forms.UserControl
    {
        StockItemEntity _StockItem;

        public delegate void SelectionChangedEventHandler(object sender, EventArgs e);

        public event SelectionChangedEventHandler SelectionChanged
        {
            add { SelectionChangedEventHandlerDelegate += value; }
            remove { SelectionChangedEventHandlerDelegate -= value; }
        }
        SelectionChangedEventHandler SelectionChangedEventHandlerDelegate;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtStockItem;
        private ElviZa.AppStyle.AppStyleManager appStyleManager1;

        public StockItemSelector()
        {
            InitializeComponent();
        }

        private void txtStockItem_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The current item goes into the editor and the returned entity replaces it, even when
            // it is null.
            _StockItem =
                FMain.Instance.EditStockItemWithMdiForm(StockItem);

            if (_StockItem == null)
            {
                // Fallback when the editor returns null: a new, unsaved entity keeps the typed
                // text as its title. StockItemDBID then reports that new entity's ID instead of
                // -1.
                _StockItem = new StockItemEntity();
                _StockItem.Title = txtStockItem.Text;

            }
            ShowStockItem(_StockItem);

            EventArgs e2 = new EventArgs();
            // Raised after every button click, including when the fallback entity was used.
            OnSelectionChanged(e2);
        }

        private void ShowStockItem(StockItemEntity x_StockItem)
        {
            _StockItem = x_StockItem;
            // The text box is cleared first, so passing null leaves it empty while _StockItem
            // becomes null.
            txtStockItem.Text = "";

            if (x_StockItem == null)
                return;

            txtStockItem.Text = x_StockItem.Title;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public StockItemEntity StockItem
        {
            get
            {
                return _StockItem;
            }
            set
            {
                // Setting the item from code updates the display but does not raise
                // SelectionChanged.
                ShowStockItem(value);
            }
        }

        [DefaultValue(false)]
        public bool AllowEdit
        {
            get
            {
                return !txtStockItem.ReadOnly;
            }
            set
            {
                // Editing is on when the box is not read-only; the overflow indicator is shown
                // only when editing is allowed.
                txtStockItem.ReadOnly = !value;
                txtStockItem.ShowOverflowIndicator = value;
            }
        }

        public int StockItemDBID
        {
            get
            {
                // -1 means no entity is held; any held entity, saved or new, returns its own ID.
                if (_StockItem == null)
                    return -1;

                return _StockItem.ID;
            }
        }

        /// <param name="e"></param>
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if(SelectionChangedEventHandlerDelegate != null)
                SelectionChangedEventHandlerDelegate(this, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockItemSelector));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this.txtStockItem = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appStyleManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStockItem
            // 
            this.txtStockItem.AcceptsReturn = true;
            this.txtStockItem.AcceptsTab = true;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.ItalicAsString = "True";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 18F;
            this.txtStockItem.Appearance = appearance1;
            this.txtStockItem.BorderStyle = Infragistics.Win.UIElementBorderStyle.Squared;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance3;
            editorButton1.Width = 24;
            this.txtStockItem.ButtonsRight.Add(editorButton1);
            this.appStyleManager1.SetCaption(this.txtStockItem, "Item.StockItemSelection");
            this.txtStockItem.Location = new System.Drawing.Point(3, 3);
            this.txtStockItem.Name = "txtStockItem";
            this.txtStockItem.ReadOnly = true;
            this.txtStockItem.Size = new System.Drawing.Size(616, 28);
            this.txtStockItem.TabIndex = 7;
            this.txtStockItem.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtStockItem_EditorButtonClick);
            // 
            // StockItemSelector
            // 
            this.Controls.Add(this.txtStockItem);
            this.Name = "StockItemSelector";
            this.Size = new System.Drawing.Size(646, 34);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appStyleManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
