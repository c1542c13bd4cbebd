using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Forms.Dialogs
{
	/// <summary>
	/// Picks one value of each variation spec for a new variation of the stock item, whose title it shows
	/// (StockItemAddVariationPane). On OK the
	/// picked value of each spec is moved to the front of its values, where StockItemWrapper.CreateVariationWrapper reads
	/// the variation's values (index 0).
	/// </summary>
	public class DlgSelectVariationSpec : FBaseDialog
	{
		private readonly List<ItemVariationSpec> _VariationSpecs;
		private readonly bool _AllowNewValues;
		private readonly bool _ValueRequired;
		private TableLayoutPanel tlpSpecs;
		private readonly List<ComboBox> _ValueBoxes = new List<ComboBox>();

		/// <summary>
		/// x_AllowNewValues: a value typed in that the spec lacks is added to it; x_ValueRequired: OK needs a value for
		/// every spec.
		/// </summary>
		public DlgSelectVariationSpec(StockItemEntity x_StockItem, List<ItemVariationSpec> x_VariationSpecs, bool x_AllowNewValues, bool x_ValueRequired)
		{
			_VariationSpecs = x_VariationSpecs;
			_AllowNewValues = x_AllowNewValues;
			_ValueRequired = x_ValueRequired;
			InitializeComponent();
			this.Text = x_StockItem.Title;

			foreach (ItemVariationSpec spec in _VariationSpecs.GroupBy(s => s.ItemVariationSpecID).Select(g => g.First()))
			{
				ComboBox box = new ComboBox { Dock = DockStyle.Fill, Tag = spec, DropDownStyle = _AllowNewValues ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
				if (spec.Values != null)
					box.Items.AddRange(spec.Values.Select(v => v.ValueName).ToArray());
				tlpSpecs.Controls.Add(new Label { Text = spec.VariationName, Dock = DockStyle.Fill });
				tlpSpecs.Controls.Add(box);
				_ValueBoxes.Add(box);
			}
			this.btnOk.Click += btnOk_Click;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (_ValueRequired && _ValueBoxes.Any(b => string.IsNullOrWhiteSpace(b.Text)))
			{
				this.DialogResult = DialogResult.None;
				return;
			}

			foreach (ComboBox box in _ValueBoxes.Where(b => !string.IsNullOrWhiteSpace(b.Text)))
			{
				ItemVariationSpec spec = (ItemVariationSpec)box.Tag;
				if (spec.Values == null)
					spec.Values = new List<ItemVariationSpecValue>();
				ItemVariationSpecValue value = spec.Values.FirstOrDefault(v => string.Equals(v.ValueName, box.Text.Trim(), StringComparison.OrdinalIgnoreCase));
				if (value == null)
					value = new ItemVariationSpecValue(box.Text.Trim());
				spec.Values.Remove(value);
				spec.Values.Insert(0, value);
			}
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.tlpSpecs = new System.Windows.Forms.TableLayoutPanel();
			this.SuspendLayout();
			//
			// tlpSpecs
			//
			this.tlpSpecs.ColumnCount = 2;
			this.tlpSpecs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpSpecs.Name = "tlpSpecs";
			//
			// DlgSelectVariationSpec
			//
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.tlpSpecs);
			this.Name = "DlgSelectVariationSpec";
			this.ResumeLayout(false);
		}
	}
}
