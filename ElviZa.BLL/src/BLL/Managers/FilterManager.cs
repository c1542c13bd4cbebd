/*
 * Loads, saves, deletes and creates filter entities through LLBLGen adapters and the application
 * manager. Loads return filters of all users, optionally narrowed to one view type, and a single
 * filter is picked in memory from that list. New filters come back unsaved with sales-view
 * defaults.
 */
using System;
using System.Linq;

using Utils;

using SD.LLBLGen.Pro.ORMSupportClasses;

using eBay.Service.Core.Soap;
using eBay.Service.Call;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.DatabaseSpecific;

using ElviZa.Config;

namespace ElviZa.BLL.Managers
{
	/// <summary>class to manager Filter objects</summary>
	public class FilterManager
	{
		EbaySessionManager _EbaySessionManager;

		/// <summary>Ctor</summary>
		public FilterManager(EbaySessionManager x_EbaySessionManager)
		{
			_EbaySessionManager = x_EbaySessionManager;
		}



		/// <summary>Gets all Filters that can be selected by the current user.</summary>
		public EntityCollection<FilterEntity> LoadFilters(DataViewsViewType? x_ViewType = null)
		{
			var filter = new PredicateExpression();
			// An empty predicate adds no condition, so a null view type loads every filter.
			if (x_ViewType != null) filter.Add(FilterFields.Viewtype == (int)x_ViewType);

			var eFilterCollection = new EntityCollection<FilterEntity>();
			new DataAccessAdapter().FetchEntityCollection(eFilterCollection, new RelationPredicateBucket(filter));

			return eFilterCollection;
		}

		/// <summary>Gets the Filter with the given Db-ID.</summary>
		public FilterEntity LoadFilter(int x_FilterDBID)
		{
			// All filters are loaded and the match is picked in memory; the result is null when
			// the ID is unknown.
			return LoadFilters().FirstOrDefault(x => x.ID == x_FilterDBID);
		}



		/// <summary>Saves the given EntityCollection.</summary>
		public void Save(IEntityCollection2 x_Filters)
		{
			// Unlike the single save below, this does not stamp LastUpdate on the collection's
			// filters.
			Globals.Init.gApplicationManager.SaveEntityCollection(x_Filters, false, false);
		}

		/// <summary>Saves the given Filter.</summary>
		public void Save(FilterEntity x_Filter)
		{
			x_Filter.LastUpdate = DateTime.Now;
			Globals.Init.gApplicationManager.SaveEntity(x_Filter, false);
		}

		/// <summary>Deletes the Filter with the given Db-ID.</summary>
		public int DeleteFilter(int x_FilterDBID)
		{
			// The row is deleted without loading it; the result is the number of rows removed, 0
			// for an unknown ID.
			int iDeleted = new DataAccessAdapter().DeleteEntitiesDirectly(typeof(FilterEntity), new RelationPredicateBucket(FilterFields.ID == x_FilterDBID));

			return iDeleted;
		}

		/// <summary>Creates a new Filter with initial values.</summary>
		public FilterEntity CreateNewFilter()
		{
			// The filter is returned unsaved; passing it to Save stamps LastUpdate again.
			return new FilterEntity()
			{
				Name = "",
				Axcdembranches = false,
				Bulkoffer = false,
				Groupsale = false,
				Posbuyer = false,
				Winningtype = (int)DataAuctionsWinningType.All,
				LastUpdate = DateTime.Now,
				Usenextbidandbillingaddress = false,
				Viewtype = (int)DataViewsViewType.Sales
			};
		}
	}
}
