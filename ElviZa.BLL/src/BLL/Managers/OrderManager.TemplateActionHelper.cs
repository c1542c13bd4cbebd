using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	// The order members of the older generation that ElviZa's TemplateActionHelper calls, written over this DAL.
	public sealed partial class OrderManager
	{
		/// <summary>Sets the order's paid state (a paid order gets today as its payment date) and returns it as stored then.</summary>
		public ApOrdersEntity UpdateOrderPaidState(int x_OrderDBID, bool x_Paid)
		{
			SetOrdersPaymentState(new ArrayList { x_OrderDBID }, x_Paid, true);
			return LoadOrder(x_OrderDBID, false);
		}

		/// <summary>The IDs of the orders the bucket's filter selects, joined over the relations given.</summary>
		public static List<int> GetOrderIDList(IRelationCollection x_Relations, RelationPredicateBucket x_Bucket)
		{
			x_Bucket.Relations.AddRange(x_Relations);
			return LLBLGenHelper.GetCollectionWithPredicates<ApOrdersEntity>(x_Bucket, false).Select(x => x.ApAppId).Distinct().ToList();
		}

		/// <summary>The IDs of the parcels the bucket's filter selects, joined over the relations given.</summary>
		public static List<int> GetParcelIDList(IRelationCollection x_Relations, RelationPredicateBucket x_Bucket)
		{
			x_Bucket.Relations.AddRange(x_Relations);
			return LLBLGenHelper.GetCollectionWithPredicates<ParcelEntity>(x_Bucket, false).Select(x => x.ID).Distinct().ToList();
		}

		/// <summary>Removes every tag of the group from the order.</summary>
		public static void UnAssignTagGroup(int x_OrderDBID, TagGroupType x_Group)
		{
			RelationPredicateBucket filter = new RelationPredicateBucket(TagOrderMappingFields.OrderDBID == x_OrderDBID & TagFields.GroupID == (byte)x_Group);
			filter.Relations.Add(TagOrderMappingEntity.Relations.TagEntityUsingTagDBID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
				adapter.DeleteEntitiesDirectly(typeof(TagOrderMappingEntity), filter);
		}
	}
}
