using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using ElviZa.Config.Data;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataManipulation;

namespace ElviZa.Base
{
	/// <summary>
	/// The data of the company the program works for.
	/// </summary>
	public static class GlobalData
	{
		public static class CompanyData
		{
			/// <summary>
			/// The database the company's configuration (master data) is kept in: the program's database
			/// (DataAccessAdapter's configured connection).
			/// </summary>
			public static DbConnectionStringBuilder ConfigConnection
			{
				get { return new DbConnectionStringBuilder { ConnectionString = ConfigFileHelper.ReadConnectionStringFromConfig(DataAccessAdapter.ConnectionStringKeyName) }; }
			}
		}
	}
}

namespace ElviZa.BLL.Base
{
	/// <summary>
	/// The master data of the configuration database.
	/// </summary>
	public class BD_MasDataBLL
	{
		private readonly DbConnectionStringBuilder _ConfigConnection;

		public BD_MasDataBLL(DbConnectionStringBuilder x_ConfigConnection)
		{
			_ConfigConnection = x_ConfigConnection;
		}

		/// <summary>
		/// One payment type for each value of the PaymentType enum, in its order: its stored settings row, or a
		/// new (unsaved) one with the settings' defaults where none is stored.
		/// </summary>
		public List<ElviZa.DAL.ClientSettings.PaymentType> GetPaymentTypes()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(AppsettingsFields.DataKey % (ElviZa.DAL.ClientSettings.PaymentType.DataKeyPrefix + "%"));

			EntityCollection<AppsettingsEntity> rows = new EntityCollection<AppsettingsEntity>();
			using (DataAccessAdapter adapter = new DataAccessAdapter(_ConfigConnection.ConnectionString))
				adapter.FetchEntityCollection(rows, filter);

			return Enum.GetValues(typeof(ElviZa.DAL.TypeClasses.PaymentType)).Cast<ElviZa.DAL.TypeClasses.PaymentType>().Select(l_Type =>
			{
				AppsettingsEntity l_Row = rows.FirstOrDefault(r => r.DataKey == ElviZa.DAL.ClientSettings.PaymentType.GetDataKey(l_Type));
				return l_Row == null ? new ElviZa.DAL.ClientSettings.PaymentType(l_Type) : new ElviZa.DAL.ClientSettings.PaymentType(l_Row);
			}).ToList();
		}
	}
}

namespace ElviZa.DAL.ClientSettings
{
	/// <summary>
	/// The settings of one payment type (Config's CustomPaymentTypeSettings) as a row of the app settings
	/// (APPSETTINGS: DataKey "CustomPaymentType." and the enum's name, the settings as XML in DataValue, for all
	/// environments), so the adapter saves it.
	/// </summary>
	[Serializable]
	public class PaymentType : AppsettingsEntity
	{
		public const string DataKeyPrefix = "CustomPaymentType.";

		private CustomPaymentTypeSettings _Settings;

		/// <summary>
		/// A new row for x_Type with the settings' defaults.
		/// </summary>
		public PaymentType(ElviZa.DAL.TypeClasses.PaymentType x_Type)
		{
			this.EnvironmentID = 0;
			this.DataKey = GetDataKey(x_Type);
			_Settings = new CustomPaymentTypeSettings { PaymentType = x_Type };
		}

		/// <summary>
		/// The stored row x_Row.
		/// </summary>
		public PaymentType(AppsettingsEntity x_Row) : base(x_Row.Fields)
		{
			this.IsNew = x_Row.IsNew;
			_Settings = SerializeHelper.FromString<CustomPaymentTypeSettings>(x_Row.DataValue);
		}

		public static string GetDataKey(ElviZa.DAL.TypeClasses.PaymentType x_Type)
		{
			return DataKeyPrefix + x_Type;
		}

		/// <summary>
		/// The settings' display text, else the enum value's name.
		/// </summary>
		public string Name
		{
			get { return string.IsNullOrEmpty(_Settings.DisplayText) ? _Settings.PaymentType.ToString() : _Settings.DisplayText; }
		}

		/// <summary>
		/// The name of the icon in the resource store (the settings' IconData).
		/// </summary>
		public string IconResourceName
		{
			get { return _Settings.IconData; }
		}

		/// <summary>
		/// The settings' IsReadyForShippingWithoutPayment, negated.
		/// </summary>
		public bool IsReadyForShippingOnlyAfterPaid
		{
			get { return !_Settings.IsReadyForShippingWithoutPayment; }
			set
			{
				_Settings.IsReadyForShippingWithoutPayment = !value;
				WriteSettings();
			}
		}

		public int SendFirstReminderAfterDays
		{
			get { return _Settings.SendFirstReminderAfterDays; }
			set
			{
				_Settings.SendFirstReminderAfterDays = value;
				WriteSettings();
			}
		}

		private void WriteSettings()
		{
			this.DataValue = SerializeHelper.ToString(_Settings);
		}
	}
}
