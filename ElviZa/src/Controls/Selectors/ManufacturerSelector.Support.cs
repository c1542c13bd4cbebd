/*
 * Two modal manufacturer dialogs and a shared appearance object. ManufacturersEditForm edits one
 * entity's name and saves it through a DataAccessAdapter. Init must run before Display, because
 * Display writes to the entity that Init stores. ManufacturersLookupForm shows a
 * ManufacturerEditList and turns the selected row's database id into an entity through a
 * ManufacturersCache. Both dialogs return null when they close with anything but OK.
 */
using System.Windows.Forms;
using ElviZa.Controls.Lists;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers;

namespace ElviZa.Controls.Selectors
{
	/// <summary>
	/// Shared editor appearances of the older generation; a plain appearance here.
	/// </summary>
	public static class GlobalAppearances
	{
		public static readonly Infragistics.Win.Appearance ExplicitSelRowEditor = new Infragistics.Win.Appearance();
	}

	/// <summary>
	/// Edits a manufacturer's name; OK saves it (a new one gets its id).
	/// </summary>
	public class ManufacturersEditForm : Form
	{
		private ManufacturerEntity _Manufacturer;
		private TextBox txtName;
		private Button btnOK;
		private Button btnCancel;

		public ManufacturersEditForm()
		{
			InitializeComponent();
		}

		/// <summary>Null starts a new manufacturer.</summary>
		public void Init(ManufacturerEntity x_Manufacturer)
		{
			// A null argument gives a fresh entity, so OK inserts a new manufacturer instead of
			// updating one; a null name shows as an empty box.
			_Manufacturer = x_Manufacturer ?? new ManufacturerEntity();
			txtName.Text = _Manufacturer.Name ?? string.Empty;
		}

		/// <summary>The saved manufacturer, or null when the dialog is cancelled.</summary>
		public ManufacturerEntity Display()
		{
			if (ShowDialog() != DialogResult.OK)
			{
				return null;
			}
			_Manufacturer.Name = txtName.Text;
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// Passing true refetches the entity after saving, so the returned object holds the
				// values the database set.
				adapter.SaveEntity(_Manufacturer, true);
			}
			return _Manufacturer;
		}

		private void InitializeComponent()
		{
			this.txtName = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.txtName.Location = new System.Drawing.Point(12, 12);
			this.txtName.MaxLength = 50;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(260, 20);
			this.txtName.TabIndex = 0;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(116, 44);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 44);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 79);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ManufacturersEditForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	/// <summary>
	/// Picks a manufacturer from the manufacturer list (ManufacturerEditList).
	/// </summary>
	public class ManufacturersLookupForm : Form
	{
		private ManufacturerEditList lstManufacturers;
		private Button btnOK;
		private Button btnCancel;

		public ManufacturersLookupForm()
		{
			InitializeComponent();
			lstManufacturers.Init(-1, false);
		}

		/// <summary>The chosen manufacturer, or null when cancelled or none is chosen.</summary>
		public ManufacturerEntity Display()
		{
			if (ShowDialog() != DialogResult.OK)
			{
				return null;
			}
			return new ManufacturersCache().Get(lstManufacturers.GetSelectedManufacturerDBID());
		}

		private void InitializeComponent()
		{
			this.lstManufacturers = new ManufacturerEditList();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			this.lstManufacturers.Location = new System.Drawing.Point(0, 0);
			this.lstManufacturers.Name = "lstManufacturers";
			this.lstManufacturers.Size = new System.Drawing.Size(400, 300);
			this.lstManufacturers.TabIndex = 0;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(236, 308);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 1;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(317, 308);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 2;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 340);
			this.Controls.Add(this.lstManufacturers);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ManufacturersLookupForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
