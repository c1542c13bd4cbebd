/*
 * Wraps ItemHtmlEditor in a modal dialog for editing an item's HTML body. ShowFormDialog gathers
 * replacement sources: always the item itself, and, when a stock item is linked, the table
 * settings, filled stock item variables and custom field values. It then loads the HTML, shows the
 * dialog and hands back BodyHTML on OK.
 */
namespace ElviZa.Forms.NonMDI.Item {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;
    using ElviZa.Controls.Items;
    using ElviZa.DAL.EntityClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.DAL.FactoryClasses;
    using ElviZa.DAL;
    using ElviZa.BL.Atomic.ListLabel;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    public partial class FItemHtmlEditor : FBaseDialog {
        private System.ComponentModel.IContainer components;
        private ElviZa.Controls.Items.ItemHtmlEditor htmlEditor1;

        public FItemHtmlEditor() {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Setting DialogResult before Close makes ShowDialog in ShowFormDialog return OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Returns true with the edited BodyHTML on OK. On any other result it returns false and
        /// sets x_Html to null, so the caller's original text is not kept in that variable.
        /// </summary>
        public static bool ShowFormDialog(Form x_Owner, ref string x_Html, ItemsEntity x_Item) {
            bool result;
            FItemHtmlEditor editor = new FItemHtmlEditor();
            ElviZa.DAL.EntityClasses.TableSettingsVersionsCollection _TableSettings = new ElviZa.DAL.EntityClasses.TableSettingsVersionsCollection();
            GlobalsAS.LoadTableSettingsById(ref _TableSettings, x_Item.RelatedTableSettingsIDCreateiflessthanzero.ToString());
            ElementValue[] values = null;
            int? stockItemId = x_Item.StockItemDBID;
            // A null StockItemDBID counts as 0, so items without a stock item skip the custom
            // field query and values stays null.
            if (stockItemId.GetValueOrDefault() > 0) {
                string sQL = "Select FieldName, FieldValue from [TableStockItemNumVAR] where ParentID=" + x_Item.StockItemDBID.ToString();
                sQL = MSSqlGlobals.ConvertSQLStrForAccessCloneTable(sQL);
                EntityCollection<CustomPropertyEntity> tableStockItemNumVARCollection = new EntityCollection<CustomPropertyEntity>();
                GlobalsAS.FillCollectionBySQL(ref tableStockItemNumVARCollection, sQL);
                if ((tableStockItemNumVARCollection != null) && (tableStockItemNumVARCollection.Count > 0)) {
                    // The length works out to Count. Each row's Fieldname and Value become one
                    // ElementValue at the same index.
                    values = new ElementValue[(tableStockItemNumVARCollection.Count - 1) + 1];
                    int lastIndex = tableStockItemNumVARCollection.Count - 1;
                    for (int i = 0; i <= lastIndex; i++) {
                        CustomPropertyEntity entity = tableStockItemNumVARCollection[i];
                        ElementValue elementValue = new ElementValue();
                        elementValue.Name = entity.Fieldname;
                        elementValue.Value = entity.Value;
                        values[i] = elementValue;
                    }
                }
            }
            editor.htmlEditor1.HTMLEditor.CreateToolBars();
            editor.htmlEditor1.Item = x_Item;
            // The item is always the first replacement source. The other three are added only for
            // a linked stock item, and values can still be null there when no rows were found.
            editor.htmlEditor1.ReplacementValues.Add(x_Item);
            TableStockItemNumVAR stockItemVars = new TableStockItemNumVAR();
            stockItemId = x_Item.StockItemDBID;
            if (stockItemId.GetValueOrDefault() > 0) {
                ListLabelStuffing.FillSubTables(_TableSettings, x_Item.StockItemDBID, stockItemVars.Fields, Language.DefaultLanguageCode, false, null, ElviZa.DAL.Global.AuctionSiteIDs.RelatedChannel(), 12, ElviZa.DAL.Global.AuctionSiteIDs.TryGetValue("EBAY"));
                editor.htmlEditor1.ReplacementValues.Add(_TableSettings);
                editor.htmlEditor1.ReplacementValues.Add(stockItemVars);
                editor.htmlEditor1.ReplacementValues.Add(values);
            }
            editor.htmlEditor1.SetText(x_Html);
            // The form is disposed only after BodyHTML has been read.
            if (editor.ShowDialog(x_Owner) == DialogResult.OK) {
                x_Html = editor.htmlEditor1.HTMLEditor.BodyHTML;
                result = true;
            } else {
                x_Html = null;
                result = false;
            }
            editor.Dispose();
            return result;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.htmlEditor1 = new ElviZa.Controls.Items.ItemHtmlEditor();
            this.tabPage1.SuspendLayout();
            base.SuspendLayout();
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditor1.Location = new System.Drawing.Point(11, 18);
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.Size = new System.Drawing.Size(726, 408);
            this.htmlEditor1.TabIndex = 0;
            // 
            // FItemHtmlEditor
            // 
            this.ClientSize = new System.Drawing.Size(748, 480);
            this.Controls.Add(this.htmlEditor1);
            base.Name = "FItemHtmlEditor";
            this.Controls.SetChildIndex(this.htmlEditor1, 0);
            this.tabPage1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
