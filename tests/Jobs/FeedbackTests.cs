using System.Collections;
using System.Linq;
using eBay.SDK.Model.Feedback;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>Job 21 (feedback): FeedbackManager's feedback of a sale, on a database made from the schema script.</summary>
	[Collection(BllTestDatabase.Collection)]
	public class FeedbackTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public FeedbackTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		[Fact]
		public void ASaleWithoutFeedbackGetsBothRolesAndTheSellersCommentToTheBuyerIsFoundUpdatedAndDeleted()
		{
			var mgr = new FeedbackManager(new EbaySessionManager(null, _db.ConnectionString, null, null));

			var pending = mgr.LoadBothFeedbacks(7).Cast<FeedbacksEntity>().ToList();
			Assert.Equal(new[] { (int)FeedbackRoleEnum.Buyer, (int)FeedbackRoleEnum.Seller }, pending.Select(f => f.FeedbackRole));
			Assert.All(pending, f => Assert.True(f.IsNew));

			var given = new FeedbacksEntity { AppSaleId = 8, FeedbackRole = (int)FeedbackRoleEnum.Seller, LeavecommentForBuyer = true, CommentText = "Danke" };
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
			{
				adapter.SaveEntity(given, true);
				Assert.True(mgr.FeedbackToBuyerExists(8, adapter));
				Assert.False(mgr.FeedbackToBuyerExists(7, adapter));
			}
			Assert.Equal(given.AppFeedbackId, mgr.LoadFeedback(8, FeedbackRoleEnum.Seller).AppFeedbackId);

			Assert.Equal(1, mgr.UpdateFeedbacks(new FeedbacksEntity { CommentText = "Alles bestens" }, new ArrayList { given.AppFeedbackId }));
			Assert.Equal("Alles bestens", mgr.LoadFeedback(8, FeedbackRoleEnum.Seller).CommentText);

			mgr.DeleteFeedbackToBuyerByTransactionId(8);
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				Assert.False(mgr.FeedbackToBuyerExists(8, adapter));
		}
	}
}
