using System;
using System.Collections.Generic;
using System.Linq;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Wrapper;
using ElviZa.Controls.Items.ItemVariations;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Infragistics.Win.UltraWinTabControl;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.Edit
{
	// The names FAddStockItemVariations calls of older types: the older dialog base's tab control, the older
	// BLL's stock item wrapper read, eBay category specifics sync and retry helper, and the blanked texts.
	public partial class FAddStockItemVariations
	{
		private UltraTabControl _TabControl;

		/// <summary>The dialog's tab control (the older dialog base held it), made and added to the form on first use.</summary>
		private UltraTabControl tabControl
		{
			get
			{
				if (_TabControl == null)
				{
					_TabControl = new UltraTabControl { Name = "tabControl", Dock = System.Windows.Forms.DockStyle.Fill };
					this.Controls.Add(_TabControl);
				}
				return _TabControl;
			}
		}

		private static class StockItemManager
		{
			/// <summary>The stock item of the ID, wrapped; null when there is none.</summary>
			public static StockItemWrapper GetStockItemWrapper(int x_StockItemDBID)
			{
				StockItemEntity l_StockItem = new StockItemEntity(x_StockItemDBID);
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					if (!adapter.FetchEntity(l_StockItem))
						return null;
				}
				return l_StockItem.GetWrapper();
			}
		}

		private static class ItemVariation
		{
			/// <summary>The listed variations (ItemVariation rows) of the stock item.</summary>
			public static EntityCollection<ItemVariationEntity> GetItemVariationsByStockItemDBID(int x_StockItemDBID)
			{
				EntityCollection<ItemVariationEntity> l_Variations = new EntityCollection<ItemVariationEntity>();
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(l_Variations, new RelationPredicateBucket(ItemVariationFields.StockItemDBID == x_StockItemDBID));
				}
				return l_Variations;
			}
		}

		private static class DevOp
		{
			/// <summary>Runs the action until it succeeds, at most x_Attempts times; the last failure is thrown.</summary>
			public static void Attempt(int x_Attempts, Action x_Action)
			{
				for (int i = 1; ; i++)
				{
					try
					{
						x_Action();
						return;
					}
					catch (Exception)
					{
						if (i >= x_Attempts)
							throw;
					}
				}
			}
		}

		/// <summary>An eBay call that gave no answer.</summary>
		private class EbayCallException : Exception
		{
			public EbayCallException(string x_Message) : base(x_Message)
			{
			}
		}

		/// <summary>The category specifics could not be synced (the user was told).</summary>
		private class EbayCategorySpecificsException : Exception
		{
		}

		internal static class EbayCategoryDetailsProxyConverter
		{
			public enum ValidityCheckType
			{
				CategorySpecificsOnly
			}

			/// <summary>The category specifics read from eBay, by site and categories.</summary>
			private static readonly Dictionary<string, RecommendationsTypeCollection> _Cache = new Dictionary<string, RecommendationsTypeCollection>();

			/// <summary>
			/// Reads eBay's category specifics of the stock item's eBay categories (its site details): of the listing's site
			/// only when x_Item is given, else of the sites where x_ItemVariations are listed, or of every site when none is.
			/// x_UseCache: specifics read before are taken again (and read, if missing, only with x_SyncIfNotCached). A
			/// category eBay gives no specifics for throws EbayCallException.
			/// </summary>
			public static void SyncCategorySpecifics(StockItemEntity x_StockItem, ItemsEntity x_Item, EntityCollection<ItemVariationEntity> x_ItemVariations, bool x_UseCache, bool x_SyncIfNotCached)
			{
				EntityCollection<StockItemDetailEntity> l_Details = new EntityCollection<StockItemDetailEntity>();
				HashSet<int> l_Sites = null;
				using (DataAccessAdapter adapter = new DataAccessAdapter())
				{
					adapter.FetchEntityCollection(l_Details, new RelationPredicateBucket(StockItemDetailFields.StockItemDBID == x_StockItem.ID));
					if (x_Item != null)
					{
						l_Sites = new HashSet<int> { x_Item.SiteID };
					}
					else if (x_ItemVariations != null && x_ItemVariations.Count > 0)
					{
						EntityCollection<ItemsEntity> l_Items = new EntityCollection<ItemsEntity>();
						adapter.FetchEntityCollection(l_Items, new RelationPredicateBucket(ItemsFields.ID == x_ItemVariations.Select(v => v.ItemDBID).Distinct().ToArray()));
						l_Sites = new HashSet<int>(l_Items.Select(i => i.SiteID));
					}
				}

				foreach (StockItemDetailEntity l_Detail in l_Details.Where(d => !string.IsNullOrEmpty(d.EBayCategory1ID) && (l_Sites == null || l_Sites.Contains(d.SiteID))))
				{
					string l_Key = l_Detail.SiteID + "/" + l_Detail.EBayCategory1ID + "/" + l_Detail.EBayCategory2ID;
					RecommendationsTypeCollection l_Specifics;
					if (x_UseCache && _Cache.TryGetValue(l_Key, out l_Specifics))
						continue;
					if (x_UseCache && !x_SyncIfNotCached)
						continue;

					l_Specifics = ElviZa.Common.MyEbayApp.Instance.CreateSynchronizer().GetCategorySpecifics((SiteCodeType)l_Detail.SiteID, l_Detail.EBayCategory1ID, l_Detail.EBayCategory2ID);
					if (l_Specifics == null)
						throw new EbayCallException(l_Key);
					_Cache[l_Key] = l_Specifics;
				}
			}
		}

		private static class Localizer
		{
			/// <summary>The texts (blanked).</summary>
			public static class DE
			{
				public const string NoVariationsCreatedInternational = "";
				public const string NoVariationsTitle = "";
			}
		}
	}

	/// <summary>The older VariationSpecsPanel members the dialog calls, on the program's panel.</summary>
	internal static class VariationSpecsPanelExtensions
	{
		/// <summary>Shows the stock item's variation specs.</summary>
		public static void Init(this VariationSpecsPanel x_Panel, StockItemWrapper x_StockItem)
		{
			x_Panel.ItemVariations = new ItemVariations
			{
				VariationSpecs = new List<ItemVariationSpec>(x_StockItem.Wrapped_VariationSpecs),
				VariationInstances = new List<ItemVariationInstance>()
			};
		}

		/// <summary>The specs: x_UseCache, as last read from the grid; else read from the grid now.</summary>
		public static List<ItemVariationSpec> GetVariationSpecs(this VariationSpecsPanel x_Panel, bool x_UseCache)
		{
			return x_Panel.GetVariationSpecs(x_UseCache, true, false);
		}

		/// <summary>CategorySpecificsOnly: the specs (names and values) are checked, not the instances.</summary>
		public static bool CheckValidity(this VariationSpecsPanel x_Panel, FAddStockItemVariations.EbayCategoryDetailsProxyConverter.ValidityCheckType x_CheckType)
		{
			return x_Panel.ValidateSpecs();
		}

		/// <summary>Lets go of the specs Init gave.</summary>
		public static void Cleanup(this VariationSpecsPanel x_Panel)
		{
			x_Panel.ItemVariations = null;
		}
	}

	internal static class ExceptionMsgBoxExtensions
	{
		/// <summary>Shows the exception's message.</summary>
		public static void MsgBox(this Exception x_Exception)
		{
			global::Utils.Misc.MsgBox(x_Exception.Message);
		}
	}
}
