using System;
using ElviZa.Config;
using Utils.DataManipulation;

namespace ElviZa.Controls
{
	/// <summary>
	/// The older application object the settings panes (ExpertSettings, PurchaseAutomationSettings) read:
	/// the switches they bind to and the store their settings objects are saved in.
	/// </summary>
	public static class ThisApplication
	{
		private static readonly ServicesWrapper _Services = new ServicesWrapper();

		/// <summary>The settings the panes bind to; ExpertSettings' reset puts fresh defaults here.</summary>
		public static ApplicationSettings Settings { get; set; } = new ApplicationSettings();

		public static ServicesWrapper GetServicesWrapper()
		{
			return _Services;
		}
	}

	/// <summary>The expert switches (ie_*) ExpertSettings binds by name, and SaveSetting for a pane's settings object.</summary>
	public class ApplicationSettings
	{
		public bool ie_DontImportEbayItemDescr { get; set; }
		public bool ie_DontImportItemsWhenRetrievingSales { get; set; }
		public bool ie_ImportOnlyNeededNotExistingItemsWhenRetrievingSales { get; set; }
		public bool ie_ImportOnlyNeededItemsAlwaysWhenRetrievingSales { get; set; }
		public bool ie_OnlyImportBasicEbayFields { get; set; }
		public bool ie_ShowContactsFromAllSellerAccounts { get; set; }
		public bool ie_UseRetoureForBookStockIfModuleActive { get; set; }
		public bool ie_DontLoadOrphanSales { get; set; }
		public bool ie_OptimizedOrderSearch { get; set; }
		public bool ie_PanEuTaxSettingsForAllOrders { get; set; }
		public bool ie_AutoUploadOrderStateToEbayUsingAlternativeUploadMethod { get; set; }
		public bool ie_OptimizedFieldSpecificSearch { get; set; }
		public bool ie_AutoAssignEPIDOnListEbayItem { get; set; }
		public bool ie_FinalCheckDontChangeInputFieldAfterScan { get; set; }
		public bool ie_AlwaysAllowMultiPackageCOD { get; set; }
		public bool ie_IsOrderImportDisabled { get; set; }
		public DateTime? ie_OrderImportDisabledFrom { get; set; }

		/// <summary>Stores the settings object in the program's settings (Config.Settings), serialized under its type's name.</summary>
		public void SaveSetting<T>(T x_Setting)
		{
			ElviZa.Config.Settings.Instance.SetValue(typeof(T).Name, SerializeHelper.ToString(x_Setting));
		}

		/// <summary>Mails are edited on their templates (the foreign stock editor's older mail view); its switch link turns this off.</summary>
		public bool AdvancedMailTemplateEditing { get; set; }

		/// <summary>Stores these settings themselves, as SaveSetting stores a pane's settings object.</summary>
		public void Save()
		{
			SaveSetting(this);
		}
	}

	public class ServicesWrapper
	{
		public MiscServices Misc { get; } = new MiscServices();
	}

	public class MiscServices
	{
		/// <summary>This program licenses no separate modules, so none is active (the pane hides what belongs to one).</summary>
		public bool IsModuleActive(ModuleType x_Module)
		{
			return false;
		}
	}

	public enum ModuleType
	{
		WarehouseBookStock
	}
}
