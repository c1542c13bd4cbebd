/*
 * Builds two-column Value/Text tables of resources and binds them to combo editors. The
 * constructor fills a named table in its own DataSet from a resource collection. GetResourceTable
 * loads the resources of one group and site through the data access adapter and puts an
 * empty-valued row first. It caches the table by group and site, so later calls return the same
 * table object. The combo helpers bind a table, select the item whose value matches, and record
 * the choice in a ControlTagItem that must already be in the combo's Tag.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using eBay.SDK.Integration;
using eBay.SDK.Model;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace eBay.SDK.Tool
{
	public class ResourceDataSet
	{
        private DataSet mDataSet;

        private struct ColumnInfo
        {
            public String Name;
            public Type type;
            public ColumnInfo(string name, Type t)
            {
                Name = name;
                type = t;
            }
        }

        /// <summary>
        /// One schema shared by every instance and filled once by the static constructor; the
        /// column order here fixes the order of the row values below.
        /// </summary>
        private static ColumnInfo[] mSchemas;

        static ResourceDataSet()
        {
            InitColumnTypes();
        }

        private static void InitColumnTypes()
        {
            mSchemas = new[]
            {
                 new ColumnInfo("Value", typeof(string))
                ,new ColumnInfo("Text", typeof(string))
            }; 
        }

        public DataSet DataSet
        {
            get { return mDataSet; }
        }

        public ResourceDataSet(String tableName, IResourceCollection resources)
        {		
            mDataSet = new DataSet();
            DataTable dt = mDataSet.Tables.Add(tableName);

            foreach (ColumnInfo schema in mSchemas)
            {					
                DataColumn dc = dt.Columns.Add(schema.Name, schema.type);
            }

            foreach (IResource res in resources)
            {
                // Value comes from res.Value and Text from res.Name, matching the schema order.
                dt.Rows.Add(new object[] {res.Value, res.Name} );            
            }       
        }        

        public static DataTable GetResourceTable(string resourceGroup, SiteIdEnum siteId)
        {
	        DataTable dtReturn = new DataTable();

            // The key is the group, an underscore and the site enum's name, so each group and site
            // pair is fetched from the database once and then served from the cache.
            string cacheKey = resourceGroup + "_" + siteId.ToString();
            if (!Cache.getResourceDataTableCache().ContainsKey(cacheKey))
	        {

                dtReturn.Columns.Add("Value");
                dtReturn.Columns.Add("Text");
            
                StringConverter converter = new StringConverter();
                // The empty-valued first row gives the list a no-selection entry; its text is the
                // converter's Defined string.
                dtReturn.Rows.Add("", converter.Defined);

                EntityCollection<ResourcesEntity> ccrc = new EntityCollection<ResourcesEntity>();
                // Fetches rows whose SiteID equals the site enum's integer value and whose
                // ResourceGroup equals the group; the adapter is disposed after the fetch.
                using (DataAccessAdapterBase x_Adapter = DataAccessAdapterFactory.CreateAdapter())
                    x_Adapter.FetchEntityCollection(ccrc, new RelationPredicateBucket(ResourcesFields.SiteID == (int)siteId & ResourcesFields.ResourceGroup == resourceGroup));
                foreach (ElviZa.DAL.EntityClasses.ResourcesEntity res in ccrc)
                {
                    DataRow dr = dtReturn.NewRow();
                    dr["Text"] = res.ResourceName;
                    // The columns were added without a type, so they hold strings and ResourceID
                    // is stored as text.
                    dr["Value"] = res.ResourceID;
                    dtReturn.Rows.Add(dr);
                }

                Cache.getResourceDataTableCache().Add(cacheKey, dtReturn);
	        }
	        else
	        {
                // The cached table is returned itself, not a copy, so changes to it show up in
                // every later call.
                dtReturn = Cache.getResourceDataTableCache()[cacheKey];
	        }

	        return dtReturn;
        }

        public static ControlTagItem LoadIntoComboBox(string resourceGroup, SiteIdEnum siteId, Infragistics.Win.UltraWinEditors.UltraComboEditor comboBox, object selectedValue)
        {
            if (comboBox.Items.Count > 0)
            {
                comboBox.Items.Clear();
            }

            DataTable dt = GetResourceTable(resourceGroup, siteId);

            comboBox.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            comboBox.DisplayMember = "Text";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = dt;

            foreach (Infragistics.Win.ValueListItem item in comboBox.Items)
            {
                // Values are compared by ToString on both sides, so an int 5 matches the value
                // "5"; the Tag must hold a ControlTagItem.
                ControlTagItem tag = (ControlTagItem)comboBox.Tag;
                if (item.DataValue.ToString() == selectedValue.ToString())
                {
                    tag.SelectedText = item.DisplayText;
                    tag.SelectedValue = item.DataValue.ToString();
                    comboBox.SelectedItem = item;
                    return (ControlTagItem)comboBox.Tag;                    
                }
            }

            // With no match the first row is chosen, which for tables from GetResourceTable is the
            // empty-valued entry.
            comboBox.SelectedIndex = 0;

            ControlTagItem tag2 = (ControlTagItem)comboBox.Tag;
            tag2.SelectedText = comboBox.Text;
            tag2.SelectedValue = comboBox.Value.ToString();
            tag2.SelectedItem = comboBox.SelectedItem;
            return (ControlTagItem)comboBox.Tag;                    
        }


        public static void DataTableToComboBox(DataTable dt, Infragistics.Win.UltraWinEditors.UltraComboEditor cb, int selected)
        {
            if (cb.Items.Count > 0)
            {
                cb.Items.Clear();
            }

            cb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cb.DisplayMember = "Text";
            cb.ValueMember = "Value";

            // just in case there is no blank, add it
            if (dt.Rows.Count > 0)
            {
                // A DBNull value prints as empty, so a table already starting with a blank row
                // gets none added, and an empty table gets no blank row.
                string value = dt.Rows[0]["Value"].ToString();
                if (value != "")
                {
                    DataRow dr = dt.NewRow();
                    // The blank row is inserted into the caller's table, including a cached one,
                    // before the copy is bound.
                    dt.Rows.InsertAt(dr, 0);
                }
            }

            // Binding a copy keeps the combo unaffected by later changes to dt.
            cb.DataSource = dt.Copy();

            foreach (Infragistics.Win.ValueListItem item in cb.Items)
            {
                int itemValue;
                // Blank or non-numeric values fail TryParse and are skipped; with no match the
                // selection is left as the binding set it.
                if (int.TryParse(item.DataValue.ToString(), out itemValue) && itemValue == selected)
                {
                    cb.SelectedItem = item;
                    break;
                }
            }
        }

        public static void DataTableToComboBox(DataTable dt, Infragistics.Win.UltraWinEditors.UltraComboEditor cb, string selected)
        {
            if (cb.Items.Count > 0)
            {
                cb.Items.Clear();
            }

            cb.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cb.DisplayMember = "Text";
            cb.ValueMember = "Value";

            // just in case there is no blank, add it
            if (dt.Rows.Count > 0)
            {
                string value = dt.Rows[0]["Value"].ToString();
                if (value != "")
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                }
            }

            cb.DataSource = dt.Copy();

            foreach (Infragistics.Win.ValueListItem item in cb.Items)
            {
                // Exact string match; passing an empty string selects the blank row.
                if (item.DataValue.ToString() == selected)
                {
                    cb.SelectedItem = item;
                    break;
                }
            }
        }

        public static ControlTagItem SetComboBoxSelected(ComboBox combo, int selected)
        {
            foreach (ComboBoxItem item in combo.Items)
            {
                if (item.ValueInt == selected)
                {
                    combo.SelectedItem = item;
                    // Returns the Tag unchanged on a match, and null when no item's ValueInt
                    // equals selected.
                    return (ControlTagItem)combo.Tag;
                }
            }
            return null;
        }

        public static ControlTagItem SetComboBoxSelected(Infragistics.Win.UltraWinEditors.UltraComboEditor combo, string selected)
        {
            // iterate through list of combobox items until item.Value == selected then set is the selected value

            foreach (Infragistics.Win.ValueListItem item in combo.Items)
            {
                string i = item.DataValue.ToString();
                // The first exact match updates the Tag's value, text and item before selecting
                // the item; when nothing matches the method returns null and the Tag is untouched.
                if (i == selected)
                {
					((ControlTagItem)combo.Tag).SelectedValue = item.DataValue.ToString();
					((ControlTagItem)combo.Tag).SelectedText = item.DisplayText;
					((ControlTagItem)combo.Tag).SelectedItem = item;

                    combo.Tag = combo.Tag;
                    combo.SelectedItem = item;

                    return (ControlTagItem)combo.Tag;
                }
            }
            return null;
        }

        public static ControlTagItem FindComboBoxItem(ComboBox combo, int tagVal)
        {
            foreach (ComboBoxItem item in combo.Items)
            {
                // Each item's Tag must be a ControlTagItem; the first one whose TagValue matches
                // is returned.
                ControlTagItem tag = (ControlTagItem)item.Tag;
                if (tag.TagValue == tagVal)
                {
                    return tag;
                }
            }
            return null;
        }
	}
}
