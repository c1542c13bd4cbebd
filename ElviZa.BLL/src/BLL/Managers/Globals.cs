using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Process-wide objects of the business layer. Init.gApplicationManager is the application
	/// manager the managers save through and read the logged-on user and the settings from.
	/// </summary>
	public static class Globals
	{
		public static class Init
		{
			public static ApplicationManager gApplicationManager = new ApplicationManager();
		}
	}

	/// <summary>
	/// The logged-on user, the application settings and the trading environment of the running
	/// program, and the saves the managers run outside an adapter of their own.
	/// </summary>
	public class ApplicationManager
	{
		public ApplicationManager()
		{
			this.ApplicationSettings = new ApplicationSettings();
			this.Trading = new TradingSettings();
		}

		/// <summary>
		/// Db-ID of the logged-on DbUser; 0 while nobody is logged on.
		/// </summary>
		public int LoggedOnUserId { get; set; }

		public DbuserEntity LoggedOnUser { get; set; }

		public ApplicationSettings ApplicationSettings { get; private set; }

		public TradingSettings Trading { get; private set; }

		public bool SaveEntity(IEntity2 x_Entity, bool x_Refetch)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				return adapter.SaveEntity(x_Entity, x_Refetch);
		}

		public int SaveEntityCollection(IEntityCollection2 x_Entities, bool x_Refetch, bool x_Recurse)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				return adapter.SaveEntityCollection(x_Entities, x_Refetch, x_Recurse);
		}
	}

	/// <summary>
	/// Application-wide switches the managers read.
	/// </summary>
	public class ApplicationSettings
	{
		public ApplicationSettings()
		{
			this.BillingAddresses = new List<BillingAddressSetting>();
			this.AutoExportSettings = new List<ElviZa.Config.Data.AutoExport.AutoExportSetting>();
			this.OrderFormats = new List<OrderFormatSetting>();
		}

		/// <summary>
		/// The order formats an order import can name (ElviZa AutoImportSettingEditor lists them by description).
		/// </summary>
		public List<OrderFormatSetting> OrderFormats { get; private set; }

		/// <summary>
		/// Keeps eBay users per logged-on user (fan information) instead of one record per eBay user.
		/// </summary>
		public bool UseFanInformation { get; set; }

		/// <summary>
		/// Whether the seller's last billing address is saved with the seller's eBay user.
		/// </summary>
		public bool LastBillingAddressSave { get; set; }

		public List<BillingAddressSetting> BillingAddresses { get; private set; }

		/// <summary>
		/// The auto-export settings (ElviZa Modules/AutoExport/AutoExportEngine: timed runs, requests by Key, events).
		/// </summary>
		public List<ElviZa.Config.Data.AutoExport.AutoExportSetting> AutoExportSettings { get; private set; }
	}

	/// <summary>
	/// A billing address kept in the settings: the eBay user it belongs to and its structure
	/// (EbayuserAddressStructure).
	/// </summary>
	public class BillingAddressSetting
	{
		public int EbayUserDBID { get; set; }
		public int AddressesStructure { get; set; }
	}

	/// <summary>
	/// The eBay environment the program signs in to.
	/// </summary>
	public enum ESignInEnvironment
	{
		Sandbox = 0,
		Live
	}

	public class TradingSettings
	{
		public TradingSettings()
		{
			this.EnvironmentSettings = new TradingEnvironmentSettings();
		}

		public TradingEnvironmentSettings EnvironmentSettings { get; private set; }
	}

	public class TradingEnvironmentSettings
	{
		public ESignInEnvironment Environment { get; set; }
	}
}
