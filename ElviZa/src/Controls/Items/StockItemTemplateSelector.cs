/*
 * Offers the active stock-item templates in a sorted combo and exposes the chosen template's ID.
 * On Load the combo is cleared and filled with templates whose eBayTemplateActive is 1, limited to
 * the current authorisation's ID when authorisation data exists. Each entry is labelled with its
 * template name, else its title, else a placeholder showing its ID. Changing the selection calls
 * the inherited DoNotifyParent, and SelectedTemplateDBID reads or sets the selection by template
 * ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using Utils;

namespace ElviZa.Controls.Items
{
    public partial class StockItemTemplateSelector : ControlBase
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTemplate;

        public StockItemTemplateSelector()
        {
            InitializeComponent();
        }

        private void StockItemTemplateSelector_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        void InitControls()
        {
            cboTemplate.Items.Clear();

            // The factory tells the adapter to create StockItemTemplateEntity objects for the
            // fetched rows.
            EntityCollection collection = new EntityCollection(
                new StockItemTemplateEntityFactory());

            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.AddWithAnd(StockItemTemplateFields.eBayTemplateActive == 1);

            int iAuthorID = 0;
            // When App.AuthorizationData is null no author filter is added, so active templates of
            // every authorisation are loaded.
            if (App.AuthorizationData != null)
            {
                iAuthorID = App.AuthorizationData.AuthorizationDBID;
                filter.PredicateExpression.AddWithAnd(StockItemTemplateFields.AuthorizationDBID == iAuthorID);
            }
            
            // Fetches the collection from the database with the predicates built above.
            App.DataAccessAdapter.FetchEntityCollection(collection, filter);

            foreach (StockItemTemplateEntity sti in collection)
            {
                string strTitle = sti.TemplateName;

                // Label fallback: with an empty TemplateName the Title is used, and if that is
                // empty too, template 12 is shown as "<Unknown ID: 12>".
                if (string.IsNullOrEmpty(strTitle))
                    strTitle = sti.Title;

                if (string.IsNullOrEmpty(strTitle))
                    strTitle = "<Unknown ID: " + sti.StockItemTemplateDBID.ToString() + ">";

                // The template ID is the item's DataValue, which SelectedTemplateDBID reads back.
                cboTemplate.Items.Add(new ValueListItem(sti.StockItemTemplateDBID, strTitle));
            }

            // Index 0 is only selected if a template was fetched. The combo sorts ascending, so
            // index 0 is the first item by label, not by fetch order.
            if (cboTemplate.Items.Count > 0)
                cboTemplate.SelectedIndex = 0;
            
            // Attached after the initial selection, so setting index 0 during filling does not
            // notify the parent.
            cboTemplate.SelectionChanged += new EventHandler(cboTemplate_SelectionChanged);
        }

        private void cboTemplate_SelectionChanged(object sender, EventArgs e)
        {
            // Forwards each selection change to the inherited parent notification.
            DoNotifyParent();
        }

        public int SelectedTemplateDBID
        {
            get
            {
                // Returns -1 while nothing is selected, for example when no template was fetched.
                if (cboTemplate.SelectedItem != null)
                {
                    return (int) (cboTemplate.SelectedItem.DataValue);
                }

                return -1;
            }

            set
            {
                // An ID not in the list leaves this at 0, so the first item by sorted label is
                // selected instead.
                int iIndexOfItemToSelect = 0;

                for (int i = 0; i < cboTemplate.Items.Count; i++)
                {
                    ValueListItem vli = cboTemplate.Items[i];
                    if ((int)vli.DataValue == value)
                    {
                        iIndexOfItemToSelect = i;
                        // The first item with a matching ID wins.
                        break;
                    }
                }

                cboTemplate.SelectedIndex = iIndexOfItemToSelect;
            }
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
            this.cboTemplate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // cboTemplate
            // 
            this.cboTemplate.AutoSize = false;
            this.cboTemplate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cboTemplate.Location = new System.Drawing.Point(0, 0);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(441, 22);
            this.cboTemplate.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cboTemplate.TabIndex = 68;
            // 
            // StockItemTemplateSelector
            // 
            this.Controls.Add(this.cboTemplate);
            this.Name = "StockItemTemplateSelector";
            this.Size = new System.Drawing.Size(441, 23);
            this.Load += new System.EventHandler(this.StockItemTemplateSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboTemplate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
