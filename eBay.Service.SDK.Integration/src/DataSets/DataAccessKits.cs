/*
 * Each property builds a fresh OleDbDataAdapter whose select reads every column of one table,
 * filtered by an equality test on each listed column through positional ? parameters. All of them
 * go through Create. The returned adapters carry no connection, so a caller must supply one before
 * they can run.
 */
using System.Data;
using System.Data.OleDb;

namespace eBay.Service.SDK.Integration.DataSets
{
	/// <summary>
	/// The data adapters of the tables: each selects the rows whose columns match its parameters
	/// (named and ordered as the columns) and maps them onto the table of the typed DataSet.
	/// The factories clone them onto their own connection (DBUtils.CloneOleDbAdapter).
	/// </summary>
	public class DataAccessKits
	{
		/// <summary>
		/// OleDb binds ? placeholders by position, not by parameter name, so values must be set in
		/// the listed order: EnvironmentID, then CommentingUser, then ItemID.
		/// </summary>
		public OleDbDataAdapter DataAdapterFeedbackByCommentingUserItemID { get { return Create("feedbacks", "EnvironmentID", "CommentingUser", "ItemID"); } }
		public OleDbDataAdapter DataAdapterFeedbackByID { get { return Create("feedbacks", "ID"); } }
		public OleDbDataAdapter DataAdapterFeedbackByUserDBID { get { return Create("feedbacks", "EnvironmentID", "DbUserID"); } }
		public OleDbDataAdapter DataAdapterFeedbackByUserDBIDStatus { get { return Create("feedbacks", "EnvironmentID", "DbUserID", "DbFeedbackStatus"); } }
		public OleDbDataAdapter DataAdapterFeedbackByUserDBIDTransactionDBIDRole { get { return Create("feedbacks", "EnvironmentID", "DbUserID", "TransactionDBID", "Role"); } }
		public OleDbDataAdapter DataAdapterFeedbackByUserFeedback { get { return Create("feedbacks", "EnvironmentID", "DbUserID", "FeedbackID"); } }
		public OleDbDataAdapter DataAdapterFeedbackByUserTransaction { get { return Create("feedbacks", "EnvironmentID", "DbUserID", "TransactionDBID"); } }
		public OleDbDataAdapter DataAdapterFinanceOfferByID { get { return Create("financeoffers", "ID"); } }
		public OleDbDataAdapter DataAdapterFinanceOfferBySiteID { get { return Create("financeoffers", "EnvironmentID", "SiteID"); } }
		public OleDbDataAdapter DataAdapterFinanceOfferBySiteIDFinanceOfferID { get { return Create("financeoffers", "EnvironmentID", "FinanceOfferID", "SiteID"); } }
		/// <summary>
		/// With no columns the select has no WHERE clause and returns every row of items.
		/// </summary>
		public OleDbDataAdapter DataAdapterItem { get { return Create("items"); } }
		public OleDbDataAdapter DataAdapterItemByID { get { return Create("items", "ID"); } }
		public OleDbDataAdapter DataAdapterSellingStatusByID { get { return Create("sellingstatus", "ID"); } }
		/// <summary>
		/// Unlike most adapters here, ItemID comes before EnvironmentID, so the first value set
		/// must be the item's.
		/// </summary>
		public OleDbDataAdapter DataAdapterSellingStatusByItemID { get { return Create("sellingstatus", "ItemID", "EnvironmentID"); } }
		public OleDbDataAdapter DataAdapterShippingDetailByID { get { return Create("shippingdetails", "ID"); } }
		public OleDbDataAdapter DataAdapterShippingDetailByItemID { get { return Create("shippingdetails", "ItemID", "EnvironmentID"); } }
		public OleDbDataAdapter DataAdapterTransaction { get { return Create("transactions"); } }
		public OleDbDataAdapter DataAdapterTransactionByID { get { return Create("transactions", "ID"); } }
		public OleDbDataAdapter DataAdapterTransactionByItemIDTransID { get { return Create("transactions", "EnvironmentID", "ItemID", "TransactionID"); } }
		public OleDbDataAdapter DataAdapterTransactionByItemIdBuyerID { get { return Create("transactions", "EnvironmentID", "ItemID", "BuyerID"); } }
		public OleDbDataAdapter DataAdapterUserAccountByID { get { return Create("dbuser", "ID"); } }
		public OleDbDataAdapter DataAdapterUserAccountByUserDBID { get { return Create("dbuser", "eBayUserDBID"); } }
		public OleDbDataAdapter DataAdapterUserAccountByUserID { get { return Create("dbuser", "eBayUser", "EnvironmentID"); } }
		public OleDbDataAdapter DataAdapterUserAccountList { get { return Create("dbuser", "EnvironmentID"); } }

		/// <summary>
		/// Each call builds a new command and adapter and caches nothing, so changing one returned
		/// adapter leaves later ones alone. Example: Create("financeoffers", "EnvironmentID",
		/// "SiteID") selects "SELECT * FROM financeoffers WHERE EnvironmentID=? AND SiteID=?" with
		/// two parameters.
		/// </summary>
		private static OleDbDataAdapter Create(string table, params string[] columns)
		{
			// The length check is needed because GetWhereClause on an empty array would produce "
			// WHERE =?".
			OleDbCommand select = new OleDbCommand("SELECT * FROM " + table + (columns.Length > 0 ? DBUtils.GetWhereClause(columns) : ""));
			foreach (string column in columns)
			{
				// The null binds to the object overload, so it is the initial value, not a type;
				// the caller sets each value before the select runs.
				select.Parameters.Add(new OleDbParameter(column, null));
			}
			// Only the select is set, and insert, update and delete stay null, so
			// DBUtils.CloneOleDbAdapter attaches an OleDbCommandBuilder to each copy.
			OleDbDataAdapter da = new OleDbDataAdapter(select);
			// Fill names its first result "Table" by default. This mapping sends the rows to the
			// DataTable named after the database table in the target DataSet.
			da.TableMappings.Add("Table", table);
			return da;
		}
	}
}
