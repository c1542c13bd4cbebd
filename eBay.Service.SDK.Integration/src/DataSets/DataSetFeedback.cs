/*
 * Holds feedback rows in memory as a DataSet with a single feedbacks table of thirteen columns and
 * a typed row class over it. The constructor creates and registers the table, the feedbacks
 * property finds it again by name, and every row property is a cast over the DataRow indexer for
 * one column. Each column also gets an Is...Null test and a Set...Null writer, because the typed
 * getters throw InvalidCastException when the stored value is DBNull.
 */
using System;
using System.Data;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// Typed DataSet of the feedbacks table, with the columns the mappers read and write.
	/// </summary>
	public class DataSetFeedback : DataSet
	{
		public DataSetFeedback()
		{
			DataSetName = "DataSetFeedback";
			Tables.Add(new feedbacksDataTable());
		}

		/// <summary>
		/// Looks the table up by name on each call; if no table named feedbacks is in Tables, the
		/// lookup and the cast both yield null.
		/// </summary>
		public feedbacksDataTable feedbacks { get { return (feedbacksDataTable)Tables["feedbacks"]; } }

		public class feedbacksDataTable : TypedDataTable
		{
			/// <summary>
			/// The name passed here is the one the feedbacks property looks up, so the two strings
			/// must stay equal.
			/// </summary>
			public feedbacksDataTable() : base("feedbacks", typeof(feedbacksRow), b => new feedbacksRow(b))
			{
				Columns.Add("CommentingUser", typeof(string));
				Columns.Add("CommentText", typeof(string));
				Columns.Add("CommentTime", typeof(DateTime));
				Columns.Add("CommentType", typeof(int));
				Columns.Add("DbFeedbackStatus", typeof(int));
				Columns.Add("DbUserID", typeof(int));
				Columns.Add("EnvironmentID", typeof(int));
				// FeedbackID and ItemID are string columns, kept apart from the integer ID key
				// below; nothing in this table ties a FeedbackID to an ID.
				Columns.Add("FeedbackID", typeof(string));
				// The database gives the key; new rows count down from -1 until then.
				DataColumn id = Columns.Add("ID", typeof(int));
				// Example: three rows created one after another hold -1, -2 and -3 until real keys
				// are written into ID.
				id.AutoIncrement = true; id.AutoIncrementSeed = -1; id.AutoIncrementStep = -1;
				Columns.Add("IsFixedPayOffer", typeof(string));
				Columns.Add("ItemID", typeof(string));
				Columns.Add("Role", typeof(int));
				Columns.Add("TransactionDBID", typeof(int));
			}

			/// <summary>
			/// Rows.Add throws ArgumentException if the row already belongs to this or another
			/// table, so each row is added once.
			/// </summary>
			public void AddfeedbacksRow(feedbacksRow row) { Rows.Add(row); }
		}

		public class feedbacksRow : DataRow
		{
			internal feedbacksRow(DataRowBuilder builder) : base(builder) { }
			public string CommentingUser { get { return (string)this["CommentingUser"]; } set { this["CommentingUser"] = value; } }
			public bool IsCommentingUserNull() { return IsNull("CommentingUser"); }
			public void SetCommentingUserNull() { this["CommentingUser"] = DBNull.Value; }
			public string CommentText { get { return (string)this["CommentText"]; } set { this["CommentText"] = value; } }
			public bool IsCommentTextNull() { return IsNull("CommentText"); }
			public void SetCommentTextNull() { this["CommentText"] = DBNull.Value; }
			/// <summary>
			/// Unboxing DBNull to DateTime throws rather than yielding DateTime.MinValue, so an
			/// unset CommentTime must be checked with IsCommentTimeNull before reading.
			/// </summary>
			public DateTime CommentTime { get { return (DateTime)this["CommentTime"]; } set { this["CommentTime"] = value; } }
			public bool IsCommentTimeNull() { return IsNull("CommentTime"); }
			public void SetCommentTimeNull() { this["CommentTime"] = DBNull.Value; }
			public int CommentType { get { return (int)this["CommentType"]; } set { this["CommentType"] = value; } }
			public bool IsCommentTypeNull() { return IsNull("CommentType"); }
			public void SetCommentTypeNull() { this["CommentType"] = DBNull.Value; }
			public int DbFeedbackStatus { get { return (int)this["DbFeedbackStatus"]; } set { this["DbFeedbackStatus"] = value; } }
			public bool IsDbFeedbackStatusNull() { return IsNull("DbFeedbackStatus"); }
			public void SetDbFeedbackStatusNull() { this["DbFeedbackStatus"] = DBNull.Value; }
			public int DbUserID { get { return (int)this["DbUserID"]; } set { this["DbUserID"] = value; } }
			public bool IsDbUserIDNull() { return IsNull("DbUserID"); }
			public void SetDbUserIDNull() { this["DbUserID"] = DBNull.Value; }
			public int EnvironmentID { get { return (int)this["EnvironmentID"]; } set { this["EnvironmentID"] = value; } }
			public bool IsEnvironmentIDNull() { return IsNull("EnvironmentID"); }
			public void SetEnvironmentIDNull() { this["EnvironmentID"] = DBNull.Value; }
			public string FeedbackID { get { return (string)this["FeedbackID"]; } set { this["FeedbackID"] = value; } }
			public bool IsFeedbackIDNull() { return IsNull("FeedbackID"); }
			public void SetFeedbackIDNull() { this["FeedbackID"] = DBNull.Value; }
			public int ID { get { return (int)this["ID"]; } set { this["ID"] = value; } }
			public bool IsIDNull() { return IsNull("ID"); }
			public void SetIDNull() { this["ID"] = DBNull.Value; }
			/// <summary>
			/// IsFixedPayOffer holds a string, not a bool: this property returns the stored text,
			/// and the null test for it is the doubled name IsIsFixedPayOfferNull.
			/// </summary>
			public string IsFixedPayOffer { get { return (string)this["IsFixedPayOffer"]; } set { this["IsFixedPayOffer"] = value; } }
			public bool IsIsFixedPayOfferNull() { return IsNull("IsFixedPayOffer"); }
			public void SetIsFixedPayOfferNull() { this["IsFixedPayOffer"] = DBNull.Value; }
			public string ItemID { get { return (string)this["ItemID"]; } set { this["ItemID"] = value; } }
			public bool IsItemIDNull() { return IsNull("ItemID"); }
			public void SetItemIDNull() { this["ItemID"] = DBNull.Value; }
			public int Role { get { return (int)this["Role"]; } set { this["Role"] = value; } }
			public bool IsRoleNull() { return IsNull("Role"); }
			public void SetRoleNull() { this["Role"] = DBNull.Value; }
			public int TransactionDBID { get { return (int)this["TransactionDBID"]; } set { this["TransactionDBID"] = value; } }
			public bool IsTransactionDBIDNull() { return IsNull("TransactionDBID"); }
			public void SetTransactionDBIDNull() { this["TransactionDBID"] = DBNull.Value; }
		}
	}
}
