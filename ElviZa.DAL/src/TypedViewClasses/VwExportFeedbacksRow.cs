namespace ElviZa.DAL.TypedViewClasses
{
	using System;
	using System.Data;
	using ElviZa.DAL;
	using ElviZa.DAL.HelperClasses;
	
	/// <summary>
	/// Purpose: Encapsulates the column set and data for a single row retrieved from view 'VwExportFeedbacks'. 
	/// </summary>
	public class VwExportFeedbacksRow : DataRow
	{
		/// <summary>
		/// This is cached once at construction so each accessor can reach its DataColumn without
		/// casting Table again. All column lookups below depend on it being set.
		/// </summary>
		private VwExportFeedbacksTypedView _parent;

		/// <summary> CTor</summary>
		/// <param name="rowBuilder">DataRow builder object used to build DataRow</param>
		protected internal VwExportFeedbacksRow(DataRowBuilder rowBuilder) : base(rowBuilder) 
		{
			// The cast ties every row to its owning typed view. A row built by any other DataTable
			// throws InvalidCastException here, so rows must be created through
			// VwExportFeedbacksTypedView.
			_parent = (VwExportFeedbacksTypedView)this.Table;
		}
		

		/// <summary>Gets / sets the value of the column 'AppFeedbackId'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "AppFeedbackId"</remarks>
		public System.Int32 AppFeedbackId
		{
			get
			{
				// The null check must come before the cast. A DBNull cell cast to Int32 would
				// throw InvalidCastException instead of yielding a value.
				if(IsAppFeedbackIdNull())
				{
					// A null cell is reported as the type default from TypeDefaultValue, so
					// callers cannot tell it apart from a stored value that equals that default.
					// Use IsAppFeedbackIdNull when the difference matters.
					return (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					// The unboxing cast requires the column to hold exactly an Int32. A cell of
					// any other numeric type throws InvalidCastException.
					return (Int32)this[_parent.AppFeedbackIdColumn];
				}
			}
			// The setter writes through the DataRow indexer, so the change is recorded in the
			// row's current version and the usual DataTable column-changing events fire.
			set { this[_parent.AppFeedbackIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'AppFeedbackId' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsAppFeedbackIdNull() { return IsNull(_parent.AppFeedbackIdColumn); }
		/// <summary>Sets the value of column 'AppFeedbackId' to null</summary>
		public void SetAppFeedbackIdNull() { this[_parent.AppFeedbackIdColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'ItemId'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "ItemId"</remarks>
		public System.String ItemId
		{
			get
			{
				// The getter never returns DBNull. It checks for null first and substitutes the
				// string default, so callers should test IsItemIdNull to detect a missing ItemId.
				if(IsItemIdNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.ItemIdColumn];
				}
			}
			set { this[_parent.ItemIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'ItemId' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsItemIdNull() { return IsNull(_parent.ItemIdColumn); }
		/// <summary>Sets the value of column 'ItemId' to null</summary>
		public void SetItemIdNull() { this[_parent.ItemIdColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'TransactionId'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "TransactionId"</remarks>
		public System.String TransactionId
		{
			get
			{
				// As with ItemId, a null TransactionId comes back as the string default, not as
				// DBNull.
				if(IsTransactionIdNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.TransactionIdColumn];
				}
			}
			set { this[_parent.TransactionIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'TransactionId' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsTransactionIdNull() { return IsNull(_parent.TransactionIdColumn); }
		/// <summary>Sets the value of column 'TransactionId' to null</summary>
		public void SetTransactionIdNull() { this[_parent.TransactionIdColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'FeedbackID'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "FeedbackID"</remarks>
		public System.String FeedbackID
		{
			get
			{
				// A null FeedbackID is reported as the string default. A missing FeedbackID and a
				// stored default look the same unless IsFeedbackIDNull is checked.
				if(IsFeedbackIDNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.FeedbackIDColumn];
				}
			}
			set { this[_parent.FeedbackIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'FeedbackID' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsFeedbackIDNull() { return IsNull(_parent.FeedbackIDColumn); }
		/// <summary>Sets the value of column 'FeedbackID' to null</summary>
		public void SetFeedbackIDNull() { this[_parent.FeedbackIDColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'SiteID'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "SiteID"</remarks>
		public System.Int32 SiteID
		{
			get
			{
				// A null SiteID reads as the Int32 default, which may also be a real site value.
				// Check IsSiteIDNull before treating the result as a site.
				if(IsSiteIDNull())
				{
					return (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (Int32)this[_parent.SiteIDColumn];
				}
			}
			set { this[_parent.SiteIDColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'SiteID' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsSiteIDNull() { return IsNull(_parent.SiteIDColumn); }
		/// <summary>Sets the value of column 'SiteID' to null</summary>
		public void SetSiteIDNull() { this[_parent.SiteIDColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'TargetUser'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "TargetUser"</remarks>
		public System.String TargetUser
		{
			get
			{
				// A null TargetUser yields the string default.
				if(IsTargetUserNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.TargetUserColumn];
				}
			}
			set { this[_parent.TargetUserColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'TargetUser' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsTargetUserNull() { return IsNull(_parent.TargetUserColumn); }
		/// <summary>Sets the value of column 'TargetUser' to null</summary>
		public void SetTargetUserNull() { this[_parent.TargetUserColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'CommentingUserId'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CommentingUserId"</remarks>
		public System.String CommentingUserId
		{
			get
			{
				// A null CommentingUserId yields the string default.
				if(IsCommentingUserIdNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.CommentingUserIdColumn];
				}
			}
			set { this[_parent.CommentingUserIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'CommentingUserId' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsCommentingUserIdNull() { return IsNull(_parent.CommentingUserIdColumn); }
		/// <summary>Sets the value of column 'CommentingUserId' to null</summary>
		public void SetCommentingUserIdNull() { this[_parent.CommentingUserIdColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'FeedbackRole'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "FeedbackRole"</remarks>
		public System.Int32 FeedbackRole
		{
			get
			{
				// A null FeedbackRole yields the Int32 default, which cannot be told apart from a
				// stored role with the same number without IsFeedbackRoleNull.
				if(IsFeedbackRoleNull())
				{
					return (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (Int32)this[_parent.FeedbackRoleColumn];
				}
			}
			set { this[_parent.FeedbackRoleColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'FeedbackRole' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsFeedbackRoleNull() { return IsNull(_parent.FeedbackRoleColumn); }
		/// <summary>Sets the value of column 'FeedbackRole' to null</summary>
		public void SetFeedbackRoleNull() { this[_parent.FeedbackRoleColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'CommentType'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CommentType"</remarks>
		public System.Int32 CommentType
		{
			get
			{
				// A null CommentType yields the Int32 default. The same ambiguity as FeedbackRole
				// applies.
				if(IsCommentTypeNull())
				{
					return (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (Int32)this[_parent.CommentTypeColumn];
				}
			}
			set { this[_parent.CommentTypeColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'CommentType' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsCommentTypeNull() { return IsNull(_parent.CommentTypeColumn); }
		/// <summary>Sets the value of column 'CommentType' to null</summary>
		public void SetCommentTypeNull() { this[_parent.CommentTypeColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'CommentText'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "CommentText"</remarks>
		public System.String CommentText
		{
			get
			{
				// A null CommentText yields the string default, so an empty or absent comment may
				// look alike. Use IsCommentTextNull to separate them.
				if(IsCommentTextNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.CommentTextColumn];
				}
			}
			set { this[_parent.CommentTextColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'CommentText' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsCommentTextNull() { return IsNull(_parent.CommentTextColumn); }
		/// <summary>Sets the value of column 'CommentText' to null</summary>
		public void SetCommentTextNull() { this[_parent.CommentTextColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'Followup'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "Followup"</remarks>
		public System.String Followup
		{
			get
			{
				// Follow-up text is often absent. A null cell reads as the string default instead
				// of throwing.
				if(IsFollowupNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.FollowupColumn];
				}
			}
			set { this[_parent.FollowupColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'Followup' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsFollowupNull() { return IsNull(_parent.FollowupColumn); }
		/// <summary>Sets the value of column 'Followup' to null</summary>
		public void SetFollowupNull() { this[_parent.FollowupColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'Response'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "Response"</remarks>
		public System.String Response
		{
			get
			{
				// A missing reply reads as the string default. IsResponseNull is the only way to
				// tell that no reply exists.
				if(IsResponseNull())
				{
					return (String)TypeDefaultValue.GetDefaultValue(typeof(System.String));
				}
				else
				{
					return (String)this[_parent.ResponseColumn];
				}
			}
			set { this[_parent.ResponseColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'Response' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsResponseNull() { return IsNull(_parent.ResponseColumn); }
		/// <summary>Sets the value of column 'Response' to null</summary>
		public void SetResponseNull() { this[_parent.ResponseColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'TimeOfComment'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "TimeOfComment"</remarks>
		public System.DateTime TimeOfComment
		{
			get
			{
				// The null check matters most here. DateTime is a value type, so without it a
				// DBNull cell would throw on the cast. With it, a null time reads as the DateTime
				// default that TypeDefaultValue supplies.
				if(IsTimeOfCommentNull())
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					// The column must hold a DateTime. Any other stored type throws
					// InvalidCastException on unboxing.
					return (System.DateTime)this[_parent.TimeOfCommentColumn];
				}
			}
			set { this[_parent.TimeOfCommentColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'TimeOfComment' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsTimeOfCommentNull() { return IsNull(_parent.TimeOfCommentColumn); }
		/// <summary>Sets the value of column 'TimeOfComment' to null</summary>
		public void SetTimeOfCommentNull() { this[_parent.TimeOfCommentColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'AppPending'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "AppPending"</remarks>
		public System.Int32 AppPending
		{
			get
			{
				// A null AppPending reads as the Int32 default. Check IsAppPendingNull if a
				// missing flag must be handled differently from a stored value.
				if(IsAppPendingNull())
				{
					return (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (Int32)this[_parent.AppPendingColumn];
				}
			}
			set { this[_parent.AppPendingColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'AppPending' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsAppPendingNull() { return IsNull(_parent.AppPendingColumn); }
		/// <summary>Sets the value of column 'AppPending' to null</summary>
		public void SetAppPendingNull() { this[_parent.AppPendingColumn] = System.Convert.DBNull; }


		/// <summary>Gets / sets the value of the column 'AppUserId'<br/><br/></summary>
		/// <remarks>Mapped on  view field: "AppUserId"</remarks>
		public System.Int32 AppUserId
		{
			get
			{
				// A null AppUserId reads as the Int32 default, so a row with no user can look like
				// one linked to that id. Check IsAppUserIdNull before using it as a key.
				if(IsAppUserIdNull())
				{
					return (Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32));
				}
				else
				{
					return (Int32)this[_parent.AppUserIdColumn];
				}
			}
			set { this[_parent.AppUserIdColumn] = value; }
		}

		/// <summary>Returns true if the value of column 'AppUserId' is a null value</summary>
		/// <returns>true if the value of the column is null</returns>
		public bool IsAppUserIdNull() { return IsNull(_parent.AppUserIdColumn); }
		/// <summary>Sets the value of column 'AppUserId' to null</summary>
		public void SetAppUserIdNull() { this[_parent.AppUserIdColumn] = System.Convert.DBNull; }
	}
}
