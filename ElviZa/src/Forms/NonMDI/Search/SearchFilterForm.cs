// The filter dialog FOrderRuleEditor opens on its rule's filter (SearchFilterForm.ShowForm):
// the filter's lines over the fields of the view, OK gives the edited filter back.
using System;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.DB.DataViews;
using Utils;

namespace ElviZa.Forms.NonMDI.Search
{
    /// <summary>
    /// Edits a filter as lines of field, operator and value, the fields being those of a view. Lines that hold a group
    /// of filters are kept as they are.
    /// </summary>
    public class SearchFilterForm : FBaseDialog
    {
        private LLBLGenFilterList _Filter;
        private ViewDefinition _View;

        /// <summary>
        /// Opens the dialog modally on a copy of the filter: OK returns the edited filter, Cancel the given one (an
        /// empty filter when none was given).
        /// </summary>
        public static LLBLGenFilterList ShowForm(IWin32Window x_Owner, LLBLGenFilterList x_Filter, DevExpressFilterConverter x_Converter, ViewDefinition x_View)
        {
            using (SearchFilterForm frm = new SearchFilterForm())
            {
                frm.Init(x_Filter, x_View);
                if (frm.ShowDialog(x_Owner) == DialogResult.OK)
                    return frm.GetFilter();
            }
            return x_Filter ?? new LLBLGenFilterList();
        }

        public SearchFilterForm()
        {
            InitializeComponent();
        }

        private void Init(LLBLGenFilterList x_Filter, ViewDefinition x_View)
        {
            _Filter = x_Filter;
            _View = x_View;

            foreach (FieldDefinition l_Field in _View.Fields)
                colField.Items.Add(l_Field.Key);
            foreach (LLBLGenFilterOperator l_Operator in Enum.GetValues(typeof(LLBLGenFilterOperator)))
                colOperator.Items.Add(l_Operator);

            if (_Filter != null)
                foreach (LLBLGenFilter l_Line in _Filter)
                    if ((l_Line.GroupFilterList == null || l_Line.GroupFilterList.Count == 0) && colField.Items.Contains(l_Line.ColumnName))
                        dgvFilter.Rows.Add(l_Line.ColumnName, l_Line.FilterOperator, l_Line.Value);
        }

        /// <summary>
        /// The filter of the lines shown (lines with no field are left out) after the kept lines of the given filter.
        /// </summary>
        private LLBLGenFilterList GetFilter()
        {
            LLBLGenFilterList l_Result = new LLBLGenFilterList();
            if (_Filter != null)
                foreach (LLBLGenFilter l_Line in _Filter)
                    if ((l_Line.GroupFilterList != null && l_Line.GroupFilterList.Count > 0) || !colField.Items.Contains(l_Line.ColumnName))
                        l_Result.Add(l_Line);

            foreach (DataGridViewRow l_Row in dgvFilter.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells[0].Value != null))
                l_Result.Add(new LLBLGenFilter(_View.EntityType.ToString(), (string)l_Row.Cells[0].Value,
                    l_Row.Cells[1].Value == null ? LLBLGenFilterOperator.Equal : (LLBLGenFilterOperator)l_Row.Cells[1].Value,
                    Convert.ToString(l_Row.Cells[2].Value)));
            return l_Result;
        }

        private void InitializeComponent()
        {
            this.dgvFilter = new System.Windows.Forms.DataGridView();
            this.colField = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colOperator = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvFilter
            // 
            this.dgvFilter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colField, this.colOperator, this.colValue });
            this.dgvFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFilter.Name = "dgvFilter";
            this.dgvFilter.TabIndex = 0;
            // 
            // colField
            // 
            this.colField.Name = "colField";
            this.colField.Width = 200;
            // 
            // colOperator
            // 
            this.colOperator.Name = "colOperator";
            this.colOperator.ValueType = typeof(LLBLGenFilterOperator);
            this.colOperator.Width = 120;
            // 
            // colValue
            // 
            this.colValue.Name = "colValue";
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // SearchFilterForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.dgvFilter);
            this.Name = "SearchFilterForm";
            this.Text = "";
            this.Controls.SetChildIndex(this.dgvFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilter)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvFilter;
        private System.Windows.Forms.DataGridViewComboBoxColumn colField;
        private System.Windows.Forms.DataGridViewComboBoxColumn colOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
