using System;
using System.Windows.Forms;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls.Other
{
	/// <summary>
	/// The older variation algorithm dialog StockItemVariationList opens for a variation: the variation's figures (number of
	/// ratings, total amount of feedbacks, as VariationParentManager keeps them) and whether its variation specs are applied.
	/// OK closes it with DialogResult.OK (also where it is shown modeless); the caller makes or regenerates the variation then.
	/// </summary>
	public class frmItemEditAlgorithm : Form
	{
		private NumericUpDown numNumberOfRatings;
		private NumericUpDown numTotalAmountOfFeedbacks;
		private CheckBox chkItemVariationSpecAppliy;
		private Button btnOk;
		private Button btnCancel;

		public frmItemEditAlgorithm()
		{
			InitializeComponent();
		}

		/// <summary>Shows the figures kept for the variation.</summary>
		public void Init(int x_StockItemDBID)
		{
			int feedbacks, ratings;
			VariationParentManager.GetFigures(x_StockItemDBID, out feedbacks, out ratings);
			numTotalAmountOfFeedbacks.Value = feedbacks;
			numNumberOfRatings.Value = ratings;
		}

		/// <summary>Shows the figures kept for the variation, which the caller makes a variation of x_ParentStockItemDBID on OK.</summary>
		public void Init(int x_StockItemDBID, int x_ParentStockItemDBID)
		{
			Init(x_StockItemDBID);
		}

		public int NumberOfRatings
		{
			get { return (int)numNumberOfRatings.Value; }
		}

		public int TotalAmountOfFeedbacks
		{
			get { return (int)numTotalAmountOfFeedbacks.Value; }
		}

		/// <summary>Whether the variation's specs are applied to it (its variation name made from them).</summary>
		public bool ItemVariationSpecAppliy
		{
			get { return chkItemVariationSpecAppliy.Checked; }
		}

		private void btnOkOrCancel_Click(object sender, EventArgs e)
		{
			// The button has set the dialog's result; a modeless dialog only closes when told.
			Close();
		}

		private void InitializeComponent()
		{
			this.numNumberOfRatings = new NumericUpDown();
			this.numTotalAmountOfFeedbacks = new NumericUpDown();
			this.chkItemVariationSpecAppliy = new CheckBox();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			((System.ComponentModel.ISupportInitialize)(this.numNumberOfRatings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numTotalAmountOfFeedbacks)).BeginInit();
			this.SuspendLayout();
			// 
			// numNumberOfRatings
			// 
			this.numNumberOfRatings.Location = new System.Drawing.Point(12, 12);
			this.numNumberOfRatings.Maximum = int.MaxValue;
			this.numNumberOfRatings.Name = "numNumberOfRatings";
			this.numNumberOfRatings.Size = new System.Drawing.Size(120, 20);
			this.numNumberOfRatings.TabIndex = 0;
			// 
			// numTotalAmountOfFeedbacks
			// 
			this.numTotalAmountOfFeedbacks.Location = new System.Drawing.Point(12, 38);
			this.numTotalAmountOfFeedbacks.Maximum = int.MaxValue;
			this.numTotalAmountOfFeedbacks.Name = "numTotalAmountOfFeedbacks";
			this.numTotalAmountOfFeedbacks.Size = new System.Drawing.Size(120, 20);
			this.numTotalAmountOfFeedbacks.TabIndex = 1;
			// 
			// chkItemVariationSpecAppliy
			// 
			this.chkItemVariationSpecAppliy.Location = new System.Drawing.Point(12, 64);
			this.chkItemVariationSpecAppliy.Name = "chkItemVariationSpecAppliy";
			this.chkItemVariationSpecAppliy.Size = new System.Drawing.Size(200, 20);
			this.chkItemVariationSpecAppliy.TabIndex = 2;
			// 
			// btnOk
			// 
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(56, 96);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 3;
			this.btnOk.Click += new EventHandler(this.btnOkOrCancel_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(137, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Click += new EventHandler(this.btnOkOrCancel_Click);
			// 
			// frmItemEditAlgorithm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(224, 131);
			this.Controls.Add(this.numNumberOfRatings);
			this.Controls.Add(this.numTotalAmountOfFeedbacks);
			this.Controls.Add(this.chkItemVariationSpecAppliy);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmItemEditAlgorithm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.numNumberOfRatings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numTotalAmountOfFeedbacks)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
