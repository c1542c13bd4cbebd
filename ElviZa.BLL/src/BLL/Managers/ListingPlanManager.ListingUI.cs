using System;
using System.Collections.Generic;

namespace ElviZa.BLL.Managers
{
	public partial class ListingPlanManager
	{
		/// <summary>The listings planned for one day (PlannedListingList shows them): the plan of that date.</summary>
		public List<PlannedListingItem> RetrieveAllListingsForDate(DateTime x_Date)
		{
			return CreateListingPlan(x_Date, null);
		}

		public partial class PlannedListingItem
		{
			/// <summary>The plan lists eBay items: the planned item itself.</summary>
			public ElviZa.Config.ListerID ListerID
			{
				get { return new ElviZa.Config.ListerID(ElviZa.Config.ListerType.eBay, _ItemDBID); }
			}
		}
	}
}
