using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using log4net;

using SD.LLBLGen.Pro.ORMSupportClasses;

using eBay.Service.Call;
using eBay.SDK.Model.Feedback;
using eBay.Service.Core.Soap;

using Utils.Sys;
using static Utils.Data;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.DatabaseSpecific;

using ElviZa.Config;
using System.Diagnostics;
using Convert = System.Convert;

namespace ElviZa.BLL.Managers
{
	/// <summary>class to manager Feedback objects</summary>
	public class FeedbackManager
	{
		ILog log;

		/// <summary>
		/// Keyed by SaleID as a string. Values may be a single entity or a collection, depending on
		/// which method stored them.
		/// </summary>
		Hashtable _htFeedbacks = new Hashtable();
		TraceSwitch _TraceFeedbacks = new TraceSwitch("DataMisc", "");
		EbaySessionManager _EbaySessionMgr;

		/// <summary>Ctor</summary>
		public FeedbackManager(EbaySessionManager x_EbaySessionManager)
		{
			_EbaySessionMgr = x_EbaySessionManager;
		}

		/// <summary>Gets a FeedbackEntity from the cache or db.</summary>
		public FeedbacksEntity LoadFeedback(int x_SaleId, FeedbackRoleEnum x_FeedbackRole)
		{
			// Returns null when neither a stored nor a placeholder feedback has that role.
			EntityCollection feedbacks = LoadBothFeedbacks(x_SaleId);

			return feedbacks.Cast<FeedbacksEntity>().FirstOrDefault(v => v.FeedbackRole == (int)x_FeedbackRole);
		}


		/// <summary>Replaces the existing FeedbackEntity in the cache.</summary>
		public void SaveFeedback(FeedbacksEntity x_Feedback)
		{
			int iSaleID = x_Feedback.AppSaleId;

			// Overwrites any cached value for the sale, including a placeholder collection.
			if (_htFeedbacks.ContainsKey(iSaleID.ToString()))
				_htFeedbacks[iSaleID.ToString()] = x_Feedback;
			else
				_htFeedbacks.Add(iSaleID.ToString(), x_Feedback);
		}



		/// <summary>Gets both feddbacks if no feedback has yet been given to us.</summary>
		public EntityCollection LoadBothFeedbacks(int x_SaleId)
		{
			EntityCollection e = new EntityCollection(new FeedbacksEntityFactory());
			new DataAccessAdapter().FetchEntityCollection(e, new RelationPredicateBucket(FeedbacksFields.AppSaleId == x_SaleId));

			// Placeholders are created only when the database has none and the sale is not cached
			// yet. On a repeat call for such a sale the cached placeholder collection is returned.
			EntityCollection cached = _htFeedbacks[x_SaleId.ToString()] as EntityCollection;
			if (e.Count == 0 && cached != null)
				return cached;
			if (e.Count == 0 && !_htFeedbacks.ContainsKey(x_SaleId.ToString()))
			{
				FeedbacksEntity uFeedback = new FeedbacksEntity();
				uFeedback.AppSaleId = x_SaleId;
				uFeedback.FeedbackRole = (int)FeedbackRoleEnum.Buyer;
				e.Add(uFeedback);
				uFeedback = new FeedbacksEntity();
				uFeedback.AppSaleId = x_SaleId;
				uFeedback.FeedbackRole = (int)FeedbackRoleEnum.Seller;
				e.Add(uFeedback);

				// Add is reached only when the key is absent, so it cannot throw on a duplicate.
				_htFeedbacks.Add(x_SaleId.ToString(), e);
			}

			return e;
		}


		/// <summary>Loads a HashTable-List for all feedbacks with no native srv feedback response on db.</summary>
		public EntityCollection LoadPendingFeedbacks()
		{
			EntityCollection eFeedback = new EntityCollection(new FeedbacksEntityFactory());
			// The session's seller's own feedback (to the buyer) still to be sent.
			new DataAccessAdapter().FetchEntityCollection(eFeedback, new RelationPredicateBucket(FeedbacksFields.AppPendingBaseValue == 1
				& FeedbacksFields.FeedbackRole == (int)FeedbackRoleEnum.Seller & FeedbacksFields.AppUserId == _EbaySessionMgr.ActiveDBUserID));

			return eFeedback;
		}



		/// <summary>Fetches the sales for there no FeedbackEntity was created and stored into db.</summary>
		public void FetchSalesForLeavingFeedback(ref VwTransactionsWithoutGivenFbExTypedView x_SalesForFeedbackTypedView, bool x_OnlyForCurrentUser, bool x_bSaleMustBePaid, bool x_bSaleMustHavePositiveFeedbackFromBuyer, bool x_bSaleMustBeShipped, int x_EnvId, DataAccessAdapterBase x_Adapter)
		{
			if (x_OnlyForCurrentUser)
			{
				IEntityFields2 fields = x_SalesForFeedbackTypedView.GetFieldsInfo();
				// Keeps rows with a null BuyerAppFeedbackId (the view's left-joined feedback to the buyer),
				// meaning no feedback exists on the joined side. Newest first.
				var bucket = new RelationPredicateBucket(new FieldCompareNullPredicate(fields["BuyerAppFeedbackId"], null)); //INFO left join
				// The session's seller's sales of the environment, and the automation's conditions: paid, shipped,
				// the buyer's feedback received positive.
				bucket.PredicateExpression.Add((EntityField2)fields["EnvironmentID"] == x_EnvId);
				bucket.PredicateExpression.Add((EntityField2)fields["DbUserID"] == _EbaySessionMgr.ActiveDBUserID);
				if (x_bSaleMustBePaid)
					bucket.PredicateExpression.Add((EntityField2)fields["AppPaid"] == true);
				if (x_bSaleMustBeShipped)
					bucket.PredicateExpression.Add((EntityField2)fields["AppShipped"] == true);
				if (x_bSaleMustHavePositiveFeedbackFromBuyer)
					bucket.PredicateExpression.Add((EntityField2)fields["FeedbackReceived"] == (int)FeedbackTypeCode.Positive);
				var sorter = new SortExpression(new SortClause(fields["CreatedDate"], null, SortOperator.Descending));
				x_Adapter.FetchTypedView(x_SalesForFeedbackTypedView, bucket, 0, sorter, true);
			}
		}

		/// <summary>Clears the Cache.</summary>
		public void ClearCache()
		{
			_htFeedbacks.Clear();
		}



		#region Positive FB-Text

		/// <summary>Gets the translated template for positive feedback for the site. Method must be independent of the current Culture!</summary>
		public string GetPostiveFeedbackText(int x_SiteId, int x_EnvId, DataAccessAdapterBase x_Adapter)
		{
			var uTranslations = new EntityCollection<ResourcetranslationsEntity>();
			x_Adapter.FetchEntityCollection(uTranslations, new RelationPredicateBucket(ResourcetranslationsFields.ResourceId == 80));

			//INFO eBay Translations of Feedback Template;
			var eResourceTranslationType = new EntityCollection<ResourcetranslationtypesEntity>();
			x_Adapter.FetchEntityCollection(eResourceTranslationType, new RelationPredicateBucket(ResourcetranslationtypesFields.Translationtype == "eBay"));

			// A template must match site, environment and an eBay translation type. Returns null
			// when none matches.
			string sFeedbackTemplate = uTranslations.FirstOrDefault(s => (s.ResourceId == 80) && ((s.SiteId == x_SiteId) && (s.EnvironmentId == x_EnvId) && (eResourceTranslationType.Any(z => z.ResourceTranslationTypeId == s.ResourceTranslationTypeId))) == true)?.Value;

			return sFeedbackTemplate;
		}

		/// <summary>
		/// The session's seller's sales without feedback to the buyer that the automation's conditions pick get the site's
		/// positive feedback text as the seller's pending feedback (sent by the leave-feedback task). A site without a text
		/// gets none. Returns the number made.
		/// </summary>
		public int GenerateFeedbacks(bool x_bSaleMustBePaid, bool x_bSaleMustHavePositiveFeedbackFromBuyer, bool x_bSaleMustBeShipped)
		{
			int count = 0;
			var sales = new VwTransactionsWithoutGivenFbExTypedView();
			using (var adapter = new DataAccessAdapter())
			{
				FetchSalesForLeavingFeedback(ref sales, true, x_bSaleMustBePaid, x_bSaleMustHavePositiveFeedbackFromBuyer, x_bSaleMustBeShipped, _EbaySessionMgr.EnvId, adapter);
				foreach (VwTransactionsWithoutGivenFbExRow sale in sales)
				{
					string text = GetPostiveFeedbackText(sale.SiteID, sale.EnvironmentID, adapter);
					if (string.IsNullOrEmpty(text))
						continue;
					var feedback = new FeedbacksEntity
					{
						AppSaleId = sale.ID, ItemId = sale.ItemID, TransactionId = sale.TransactionID, TargetUser = sale.BuyerUserId, SiteID = sale.SiteID,
						FeedbackRole = (int)FeedbackRoleEnum.Seller, LeavecommentForBuyer = true, CommentType = CommentTypeCodeType.Positive, CommentText = text,
						AppPending = true, AppUserId = sale.DbUserID, AppEnvId = sale.EnvironmentID
					};
					if (SaveNewFeedback(feedback, adapter))
						count++;
				}
			}
			return count;
		}


		///<summary>Removes empty lines from an ArrayList.</summary>
		private void RemoveEmptyLinesFromList(ArrayList x_List)
		{
			// Iterates backwards so RemoveAt does not skip elements. Non-string items would throw
			// on the cast.
			for (int i = x_List.Count - 1; i >= 0; i--)
				if (((string)x_List[i]).Length == 0) x_List.RemoveAt(i);
		}

		#endregion


		/// <summary>Saves feedback.</summary>
		public bool SaveNewFeedback(FeedbacksEntity x_Feedback, DataAccessAdapterBase x_Adapter)
		{
			bool r;

			//INFO Set the context (VersionChangedByUserId)
			int nVersionChangedByUserId;
			// Same pattern as the EbayUser save: the context user is set for this save only, then
			// restored.
			using (var context = FeedbacksEntity.ObtainContext())
			{
				nVersionChangedByUserId = (int)context["VersionChangedByUserId"];
				context["VersionChangedByUserId"] = Globals.Init.gApplicationManager.LoggedOnUserId;
			}

			try
			{
				r = x_Adapter.SaveEntity(x_Feedback, false);
			}
			finally
			{
				//INFO End the context
				using (var context = FeedbacksEntity.ObtainContext())
				{
					context["VersionChangedByUserId"] = nVersionChangedByUserId;
				}
			}

			return r;
		}




		/// <summary>Updates the given FeedbackEntity with the given IDs.</summary>
		public int UpdateFeedbacks(FeedbacksEntity x_UpdateFeedback, ArrayList x_Ids)
		{
			return UpdateFeedbacks(x_UpdateFeedback, x_Ids, new DataAccessAdapter());
		}

		/// <summary>Updates the given FeedbackEntity with the given IDs.</summary>
		public int UpdateFeedbacks(FeedbacksEntity x_UpdateFeedback, ArrayList x_Ids, DataAccessAdapterBase x_Adapter)
		{
			int iReturnValue = 0;

			PredicateExpression filter = new PredicateExpression(FeedbacksFields.AppFeedbackId.In(x_Ids));

			EntityCollection<FeedbacksEntity> eFeedbacks = new EntityCollection<FeedbacksEntity>();
			// The fetch uses a fresh adapter, while the saves use x_Adapter.
			new DataAccessAdapter().FetchEntityCollection(eFeedbacks, new RelationPredicateBucket(filter));
			foreach (FeedbacksEntity uFeedback in eFeedbacks)
			{
				// One template entity is re-keyed and saved per row as an update. IsNew is reset
				// to true after each save, so callers still see a new entity.
				x_UpdateFeedback.AppFeedbackId = uFeedback.AppFeedbackId;

				x_UpdateFeedback.IsNew = false;
				// Counts only successful saves.
				iReturnValue += x_Adapter.SaveEntity(x_UpdateFeedback) ? 1 : 0;
				x_UpdateFeedback.IsNew = true;
			}

			return iReturnValue;
		}





		/// <summary>Checks if the EbayUser already has given feedback, or not. The EbayUser must be saved already.</summary>
		public bool FeedbackToBuyerExists(int x_iAppSaleId, DataAccessAdapterBase x_Adapter)
		{
			var filter = new PredicateExpression(FeedbacksFields.AppSaleId == x_iAppSaleId);
			// Seller-role rows with LeavecommentForBuyer set count as feedback given to the buyer.
			filter.Add(FeedbacksFields.FeedbackRole == (int)TradingRoleCodeType.Seller);
			filter.Add(FeedbacksFields.LeavecommentForBuyer == true);

			return Convert.ToInt32(x_Adapter.GetScalar(FeedbacksFields.AppFeedbackId, null, AggregateFunction.CountBig, filter)) > 0;
		}





		/// <summary>Deletes the given feedback.</summary>
		public void DeleteFeedbackToBuyerByTransactionId(int x_iTransactionId)
		{
			var filter = new PredicateExpression(FeedbacksFields.AppSaleId == x_iTransactionId);
			filter.Add(FeedbacksFields.FeedbackRole == (int)TradingRoleCodeType.Seller);
			new DataAccessAdapter().DeleteEntitiesDirectly(typeof(FeedbacksEntity), new RelationPredicateBucket(filter));
		}




		/// <summary>Removes feedbacks with the given Ids.</summary>
		public int Delete(List<int> x_Ids)
		{
			var filter = new PredicateExpression(FeedbacksFields.AppFeedbackId.In(x_Ids));
			return new DataAccessAdapter().DeleteEntitiesDirectly(typeof(FeedbacksEntity), new RelationPredicateBucket(filter));
		}






		/// <summary>Loads a feedback for the given item by the given feedback role with the given transaction ID.</summary>
		public FeedbacksEntity LoadFeedback(string x_ItemId, string x_TransactionId, TradingRoleCodeType x_Role)
		{
			var filter = new PredicateExpression(FeedbacksFields.ItemId == x_ItemId);
			filter.Add(FeedbacksFields.TransactionId == x_TransactionId);
			// The role is inverted: a Buyer role looks up the Seller feedback record and vice
			// versa.
			filter.Add(FeedbacksFields.FeedbackRole == (int)(x_Role == TradingRoleCodeType.Buyer ? FeedbackRoleEnum.Seller : FeedbackRoleEnum.Buyer));

			var feedbacks = new EntityCollection<FeedbacksEntity>();
			var bucket = new RelationPredicateBucket(filter);
			new DataAccessAdapter().FetchEntityCollection(feedbacks, bucket);

			return feedbacks.FirstOrDefault();
		}




		///<summary>Converts a CommentType to our InternalFeedbackTypeCode definitions.</summary>
		FeedbackTypeCode ConvertCommentTypeToInternalFeedbackTypeCode(CommentTypeCodeType x_CommentType)
		{
			if (x_CommentType == CommentTypeCodeType.Negative) return FeedbackTypeCode.Negative;
			else if (x_CommentType == CommentTypeCodeType.Positive) return FeedbackTypeCode.Positive;
			else if (x_CommentType == CommentTypeCodeType.Neutral) return FeedbackTypeCode.Neutral;
			// Any comment type other than the three mapped ones throws.
			throw new InvalidDataException("gvwss");
		}





		/// <summary>Gets a Feedback Text (only used by WebServices?).</summary>
		public string GetCaption(FeedbackTypeCode x_FeedbackType)
		{
			switch (x_FeedbackType)
			{
				case FeedbackTypeCode.Positive:
					return "Positive";
				case FeedbackTypeCode.Neutral:
					return "Neutral";
				case FeedbackTypeCode.Negative:
					return "Negative";
				default:
					return "Unknown!!!";
			}
		}
	}
}
