/*
 * Holds the settings for one payment type: its display text, an icon, whether an order may ship
 * before payment, and after how many days the first reminder is sent.
 */
namespace ElviZa.Config.Data
{
	using System;
	

	using eBay.Service.Core.Soap;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypeClasses;


	[Serializable]
	public class CustomPaymentTypeSettings
	{
		PaymentType m_PaymentType;
		string m_DisplayText;
		bool m_IsReadyForShippingWithoutPayment;
		/// <summary>
		/// No constructor sets it, so it is 0 until assigned; the string fields likewise start as
		/// null.
		/// </summary>
		int m_SendFirstReminderAfterDays;
		string m_IconData;

		public PaymentType PaymentType
		{
			get { return m_PaymentType; }
			set { m_PaymentType = value; }
		}

		public string DisplayText
		{
			get { return m_DisplayText; }
			set { m_DisplayText = value; }
		}

		public bool IsReadyForShippingWithoutPayment
		{
			get { return m_IsReadyForShippingWithoutPayment; }
			set { m_IsReadyForShippingWithoutPayment = value; }
		}
				
		public int SendFirstReminderAfterDays
		{
			get { return m_SendFirstReminderAfterDays; }
			set { m_SendFirstReminderAfterDays = value; }
		}

		public string IconData
		{
			get { return m_IconData; }
			set { m_IconData = value; }
		}
	}
}
