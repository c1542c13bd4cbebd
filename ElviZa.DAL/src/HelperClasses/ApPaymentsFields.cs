using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApPaymentsEntity</summary>
	public class ApPaymentsFields
	{
		/// <summary>Creates a new ApPaymentsEntity.PaymentId field instance</summary>
		public static EntityField2 PaymentId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.PaymentId); } }
		/// <summary>Creates a new ApPaymentsEntity.Type field instance</summary>
		public static EntityField2 Type { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Type); } }
		/// <summary>Creates a new ApPaymentsEntity.Name1 field instance</summary>
		public static EntityField2 Name1 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Name1); } }
		/// <summary>Creates a new ApPaymentsEntity.Name2 field instance</summary>
		public static EntityField2 Name2 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Name2); } }
		/// <summary>Creates a new ApPaymentsEntity.Date field instance</summary>
		public static EntityField2 Date { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Date); } }
		/// <summary>Creates a new ApPaymentsEntity.Amount field instance</summary>
		public static EntityField2 Amount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Amount); } }
		/// <summary>Creates a new ApPaymentsEntity.Reason field instance</summary>
		public static EntityField2 Reason { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Reason); } }
		/// <summary>Creates a new ApPaymentsEntity.Reason2 field instance</summary>
		public static EntityField2 Reason2 { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Reason2); } }
		/// <summary>Creates a new ApPaymentsEntity.ExternalPaymentID field instance</summary>
		public static EntityField2 ExternalPaymentID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.ExternalPaymentID); } }
		/// <summary>Creates a new ApPaymentsEntity.CurrencyString field instance</summary>
		public static EntityField2 CurrencyString { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.CurrencyString); } }
		/// <summary>Creates a new ApPaymentsEntity.Comment field instance</summary>
		public static EntityField2 Comment { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Comment); } }
		/// <summary>Creates a new ApPaymentsEntity.DateImported field instance</summary>
		public static EntityField2 DateImported { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.DateImported); } }
		/// <summary>Creates a new ApPaymentsEntity.State field instance</summary>
		public static EntityField2 State { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.State); } }
		/// <summary>Creates a new ApPaymentsEntity.RemainingAmount field instance</summary>
		public static EntityField2 RemainingAmount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.RemainingAmount); } }
		/// <summary>Creates a new ApPaymentsEntity.Completed field instance</summary>
		public static EntityField2 Completed { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Completed); } }
		/// <summary>Creates a new ApPaymentsEntity.Deleted field instance</summary>
		public static EntityField2 Deleted { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Deleted); } }
		/// <summary>Creates a new ApPaymentsEntity.AppError field instance</summary>
		public static EntityField2 AppError { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.AppError); } }
		/// <summary>Creates a new ApPaymentsEntity.PaymentType field instance</summary>
		public static EntityField2 PaymentType { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.PaymentType); } }
		/// <summary>Creates a new ApPaymentsEntity.PayPalStatus field instance</summary>
		public static EntityField2 PayPalStatus { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.PayPalStatus); } }
		/// <summary>Creates a new ApPaymentsEntity.PayerPayPalEmail field instance</summary>
		public static EntityField2 PayerPayPalEmail { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.PayerPayPalEmail); } }
		/// <summary>Creates a new ApPaymentsEntity.ExternalTransactionID field instance</summary>
		public static EntityField2 ExternalTransactionID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.ExternalTransactionID); } }
		/// <summary>Creates a new ApPaymentsEntity.Notes field instance</summary>
		public static EntityField2 Notes { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Notes); } }
		/// <summary>Creates a new ApPaymentsEntity.EbayUser field instance</summary>
		public static EntityField2 EbayUser { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.EbayUser); } }
		/// <summary>Creates a new ApPaymentsEntity.PayPalAddress field instance</summary>
		public static EntityField2 PayPalAddress { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.PayPalAddress); } }
		/// <summary>Creates a new ApPaymentsEntity.BankCode field instance</summary>
		public static EntityField2 BankCode { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.BankCode); } }
		/// <summary>Creates a new ApPaymentsEntity.BankAccountNr field instance</summary>
		public static EntityField2 BankAccountNr { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.BankAccountNr); } }
		/// <summary>Creates a new ApPaymentsEntity.BankAccountOwner field instance</summary>
		public static EntityField2 BankAccountOwner { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.BankAccountOwner); } }
		/// <summary>Creates a new ApPaymentsEntity.Bankname field instance</summary>
		public static EntityField2 Bankname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Bankname); } }
		/// <summary>Creates a new ApPaymentsEntity.PaymentFees field instance</summary>
		public static EntityField2 PaymentFees { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.PaymentFees); } }
		/// <summary>Creates a new ApPaymentsEntity.BuyerMessage field instance</summary>
		public static EntityField2 BuyerMessage { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.BuyerMessage); } }
		/// <summary>Creates a new ApPaymentsEntity.DBUserID field instance</summary>
		public static EntityField2 DBUserID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.DBUserID); } }
		/// <summary>Creates a new ApPaymentsEntity.MustPostProcess field instance</summary>
		public static EntityField2 MustPostProcess { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.MustPostProcess); } }
		/// <summary>Creates a new ApPaymentsEntity.Source field instance</summary>
		public static EntityField2 Source { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Source); } }
		/// <summary>Creates a new ApPaymentsEntity.IBAN field instance</summary>
		public static EntityField2 IBAN { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.IBAN); } }
		/// <summary>Creates a new ApPaymentsEntity.BIC field instance</summary>
		public static EntityField2 BIC { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.BIC); } }
		/// <summary>Creates a new ApPaymentsEntity.Approved field instance</summary>
		public static EntityField2 Approved { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.Approved); } }
		/// <summary>Creates a new ApPaymentsEntity.ConnectorID field instance</summary>
		public static EntityField2 ConnectorID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.ConnectorID); } }
		/// <summary>Creates a new ApPaymentsEntity.RefundedAmount field instance</summary>
		public static EntityField2 RefundedAmount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.RefundedAmount); } }
		/// <summary>Creates a new ApPaymentsEntity.IsRefund field instance</summary>
		public static EntityField2 IsRefund { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.IsRefund); } }
		/// <summary>Creates a new ApPaymentsEntity.RefundedPaymentDBID field instance</summary>
		public static EntityField2 RefundedPaymentDBID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApPaymentsFieldIndex.RefundedPaymentDBID); } }
	}
}
