/*
 * Holds the options for one edit applied to several orders at once. Many changes pair a bool
 * switch with the value to write, and GetFieldCountToEdit tallies how many switches are on. The
 * class only carries data and reads or writes no orders itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mail;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Config
{
	/// <summary>
	/// Nothing here ties a value property to its flag, so a value can be set while its flag is off.
	/// </summary>
	public class OrdersMultipleEditData
	{
		public bool UpdateShippingCosts { get; set; }
		public decimal UpdateShippingCostsValue { get; set; }
		public bool UpdateActualShippingCosts { get; set; }
		public decimal UpdateActualShippingCostsValue { get; set; }
		public bool UpdateSellerAccount { get; set; }
		public int UpdateSellerAccountDbUserId { get; set; }
		public bool UpdateStatusReset { get; set; }
		public bool UpdateStatusResetInvoiceUpload { get; set; }
		public bool UpdateFeedbackReset { get; set; }
		public bool UpdateAllOrdersWithSameVatPercent { get; set; }
		/// <summary>
		/// VAT percentages are held as double, while the money amounts above are decimal.
		/// </summary>
		public double UpdateAllOrdersWithSameVatPercentValue { get; set; }
		public bool UpdateVatPercentShippingCosts { get; set; }
		public double UpdateVatPercentShippingCostsValue { get; set; }
		public bool UpdateVatPercentForOrdersWhitNoVat { get; set; }
		public double UpdateVatPercentForOrdersWhitNoVatValue { get; set; }
		public bool UpdateVatPercentAdjustmentAmount { get; set; }
		public double UpdateVatPercentAdjustmentAmountValue { get; set; }
		public bool UpdateVatPercentInOrderDetails { get; set; }
		public bool UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung { get; set; }
		public bool UpdateVatPercentByTaxSettings { get; set; }

		public bool UpdateSellerVatID { get; set; }
		public string SellerVatID { get; set; }

		/// <summary>
		/// The AddTransaction values describe a single line, and only this flag, not each value, is
		/// counted below.
		/// </summary>
		public bool AddTransaction { get; set; }
		public int AddTransactionStockItemDBID { get; set; }
		public string AddTransactionTitle { get; set; }
		public int AddTransactionQuantity { get; set; }
		public Decimal AddTransactionPrice { get; set; }

		/// <summary>
		/// May be null, and GetFieldCountToEdit then counts no copy edit.
		/// </summary>
		public List<CopyFieldSetting> CopyFieldSettings { get; set; }

		public bool GenerateMail { get; set; }
		public TemplateType GenerateMailType { get; set; }

		public bool CreateCreditNote { get; set; }
		/// <summary>
		/// This flag and the next are not counted on their own; only CreateCreditNote adds to the
		/// count.
		/// </summary>
		public bool CreateCreditNoteWithOrderCopy { get; set; }
		public bool CreateCreditNoteOnlyIfNoneExists { get; set; }

		/// <summary>
		/// Returns how many edit options are switched on, each counting as one. Only the flags
		/// tested below take part. Example: shipping costs, seller VAT number and two overwrite copy
		/// settings give 3.
		/// </summary>
		public int GetFieldCountToEdit()
		{
			int count = 0;
			if (UpdateShippingCosts) count++;
			if (UpdateActualShippingCosts) count++;
			if (UpdateSellerAccount) count++;
			if (UpdateStatusReset) count++;
			if (UpdateStatusResetInvoiceUpload) count++;
			if (UpdateFeedbackReset) count++;
			if (UpdateAllOrdersWithSameVatPercent) count++;
			if (UpdateVatPercentShippingCosts) count++;
			if (UpdateVatPercentForOrdersWhitNoVat) count++;
			if (UpdateVatPercentAdjustmentAmount) count++;
			if (UpdateVatPercentByTaxSettings) count++;
			if (UpdateVatPercentInOrderDetails) count++;
			if (UpdateVatPercentShippingCostAndAdjustmentAmountByHauptleistung) count++;
			if (UpdateSellerVatID) count++;
			if (AddTransaction) count++;
			// Adds one for the whole list however many entries are Overwrite, and entries with any
			// other setting add nothing. The null check runs before Where, so a missing list is
			// skipped.
			if (CopyFieldSettings != null && CopyFieldSettings.Where(s => s.Settings == CopyFieldSettingSetting.Overwrite).Any()) count++;
			if (GenerateMail) count++;
			if (CreateCreditNote) count++;

			// Zero means no switch is on.
			return count;
		}
	}
}
