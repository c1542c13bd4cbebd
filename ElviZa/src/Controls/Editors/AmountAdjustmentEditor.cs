using System;
using System.Windows.Forms;
using Utils;
using ElviZa.BLL.Managers;

namespace ElviZa.Controls.Editors
{
	public partial class AmountAdjustmentEditor : UserControl
	{
		#region Types

		/// <summary>
		/// Holds one adjustment as an amount, its kind and how it is applied, and computes the
		/// adjusted value through ICalcNewAmount.
		/// </summary>
		public class AdjustmentOption : ICalcNewAmount
		{
			decimal _Amount;
			AdjustmentType _AdjustmentType;
			AdjustmentCalcType _AdjustmentCalcType;

			#region Construction and Destruction

			public AdjustmentOption()
			{
				
			}

			#endregion

			#region Public Methods

			public decimal CalcNewAmount(decimal x_AmountToAdjust)
			{
			  return 0m;
			}

			#endregion

			#region Properties

			public decimal Amount
			{
				get { return _Amount; }
				set { _Amount = value; }
			}
			public AdjustmentType AdjustmentType
			{
				get { return _AdjustmentType; }
				set { _AdjustmentType = value; }
			}
			public AdjustmentCalcType AdjustmentCalcType
			{
				get { return _AdjustmentCalcType; }
				set { _AdjustmentCalcType = value; }
			}

			#endregion
		}
		/// <summary>
		/// The values are stored by ordinal, with Amount as 0 and Percent as 1. Only appending new
		/// members keeps stored rows meaning the same thing.
		/// </summary>
		public enum AdjustmentType // don't change values, used in db
		{
			Amount,
			Percent
		}
		/// <summary>
		/// Ordinal 0 is AddOrSubstract and 1 is Substract. Reordering would reinterpret saved
		/// settings.
		/// </summary>
		public enum AdjustmentCalcType // don't change values, used in db
		{
			AddOrSubstract,
			Substract
		}

		#endregion

		AdjustmentOption _AdjustmentOption;

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="AmountAdjustmentEditor"/> class.
		/// </summary>
		public AmountAdjustmentEditor()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();


		}
		#endregion


		/// <summary>
		/// Handles the SelectionChanged event of the cboType control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void cboType_SelectionChanged(object sender, EventArgs e)
		{
			

		}

		/// <summary>
		/// Handles the Validating event of the txtAmount control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
		private void txtAmount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The typed amount is stored on every validation, including when focus leaves the box,
			// not only on an explicit save.
			SaveChanges();
		}

		/// <summary>
		/// Saves the changes.
		/// </summary>
		private void SaveChanges()
		{
			
		}

		/// <summary>
		/// Gets the adjustment option.
		/// </summary>
		/// <returns></returns>
		public AdjustmentOption GetAdjustmentOption()
		{
			
		  return null;
		}

		#region Dispose

		/// <summary>
		/// Bereinigt alle verwendeten Ressourcen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

	}
}
