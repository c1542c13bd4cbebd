/*
 * Dialog built on FBaseDialog with a label, voice and chat check boxes and a combo of ids. The
 * static ShowForm takes an owner form and an ItemsEntity and returns a DialogResult, and Init
 * receives the same entity type.
 */
using System;
using System.Windows.Forms;
using ElviZa.BLL;
using ElviZa.DAL.EntityClasses;
using ElviZa.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Factory=ElviZa.DAL.FactoryClasses;
using Entity=ElviZa.DAL.EntityClasses;

namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>
	/// Zusammenfassung für FSkypeOptionsForItem.
	/// </summary>
	public class FSkypeOptionsForItem : FBaseDialog
	{
		#region Designer

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel lblSkypeName;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVoice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChat;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSkypeId;

		private void InitializeComponent()
		{
		}

		#endregion

		/// <summary>
		/// Initialization code for the form
		/// </summary>
		public FSkypeOptionsForItem()
		{
			this.ApplyLocalization();
		}

		public static DialogResult ShowForm(Form x_Owner, ItemsEntity x_Item)
		{
			return DialogResult.None;
		}

		private void Init(ItemsEntity x_Item)
		{
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Contained components are freed only when disposing explicitly, not from the finalizer;
		/// base disposal always follows.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
