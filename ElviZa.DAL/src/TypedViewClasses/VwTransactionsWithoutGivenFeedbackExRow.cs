/*
 * Exposes one row of the VwTransactionsWithoutGivenFeedbackEx typed view as strongly typed
 * properties over a System.Data.DataRow. The constructor casts the owning table to the typed view
 * and keeps it, and every accessor then reads or writes the cell for one of that view's column
 * objects. Each column has three members: a property whose getter returns a type default when the
 * cell is null and otherwise unboxes or casts the stored value, an IsXNull check, and a SetXNull
 * that writes DBNull. Because a null cell reads as a default, callers that must tell a missing
 * value from a real one have to call the IsXNull method first.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>
	/// The constructor is internal and takes a DataRowBuilder, so code outside this assembly
	/// obtains rows from the owning table rather than constructing them with new.
	/// </summary>
	public class VwTransactionsWithoutGivenFeedbackExRow : System.Data.DataRow 
	{
		/// <summary>
		/// Typed owner cached once in the constructor; every property and null helper below reads
		/// its column object from here, so it must be set before any accessor runs.
		/// </summary>
		private ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackExTypedView _parent;

		/// <summary>
		/// Runs when the table creates a row; base(rb) attaches the row to its table first, which
		/// is why this.Table is already available in the body.
		/// </summary>
		internal VwTransactionsWithoutGivenFeedbackExRow(DataRowBuilder rb) : base(rb) 
		{
			// The cast throws InvalidCastException if the builder belongs to any table other than
			// the typed view, so this row type works only with that one table type.
			_parent = (ElviZa.DAL.TypedViewClasses.VwTransactionsWithoutGivenFeedbackExTypedView)this.Table;
		}

		#region Class Property Declarations

		/// <summary>
		/// Int32 accessor; its getter, setter and two null helpers show the pattern every later
		/// column repeats with its own column object and type.
		/// </summary>
		public System.Int32 ID
		{
			get
			{
				// The null test has to come before the cast, because unboxing DBNull to int would
				// throw InvalidCastException.
				if(IsIDNull())
				{
					// A null cell yields whatever TypeDefaultValue reports for int, so a null ID
					// and a stored ID equal to that default can look alike; IsIDNull separates
					// them.
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					// Unboxing requires the cell to hold exactly an Int32; a cell holding another
					// boxed numeric type would throw instead of converting.
					return (int)this[_parent.IDColumn];
				}
			}
			set
			{
				// Writing through the DataRow indexer lets the column check the value and raises
				// the table's column-change events; it changes only the in-memory row.
				this[_parent.IDColumn] = value;
			}
		}

		/// <summary>
		/// Wraps DataRow.IsNull for this one column; call it before reading ID whenever a missing
		/// value must not be mistaken for the default.
		/// </summary>
		public System.Boolean IsIDNull()
		{
			return IsNull(_parent.IDColumn);
		}
		
		public void SetIDNull()
		{
			// Convert.DBNull is DBNull.Value, the marker DataRow uses for an empty cell, so
			// IsIDNull returns true after this call.
			this[_parent.IDColumn] = System.Convert.DBNull;
		}
		
		public System.String ItemID
		{
			get
			{
				if(IsItemIDNull())
				{
					// The cast to string is a reference cast, so whatever TypeDefaultValue returns
					// for string, including null, passes straight through to the caller.
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					// The stored text is returned as is, with no trimming; a cell holding a
					// non-string value makes this cast throw.
					return (string)this[_parent.ItemIDColumn];
				}
			}
			set
			{
				this[_parent.ItemIDColumn] = value;
			}
		}

		public System.Boolean IsItemIDNull()
		{
			return IsNull(_parent.ItemIDColumn);
		}
		
		public void SetItemIDNull()
		{
			this[_parent.ItemIDColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Same text pattern as ItemID; the two columns are read independently, and nothing here
		/// checks that they belong together.
		/// </summary>
		public System.String TransactionID
		{
			get
			{
				if(IsTransactionIDNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.TransactionIDColumn];
				}
			}
			set
			{
				this[_parent.TransactionIDColumn] = value;
			}
		}

		public System.Boolean IsTransactionIDNull()
		{
			return IsNull(_parent.TransactionIDColumn);
		}
		
		public void SetTransactionIDNull()
		{
			this[_parent.TransactionIDColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Another text column; a caller wanting an empty title instead of the default must test
		/// IsItemTitleNull and substitute its own value.
		/// </summary>
		public System.String ItemTitle
		{
			get
			{
				if(IsItemTitleNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.ItemTitleColumn];
				}
			}
			set
			{
				this[_parent.ItemTitleColumn] = value;
			}
		}

		public System.Boolean IsItemTitleNull()
		{
			return IsNull(_parent.ItemTitleColumn);
		}
		
		public void SetItemTitleNull()
		{
			this[_parent.ItemTitleColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// A null CreatedDate reads as the DateTime default from TypeDefaultValue, so date
		/// filtering or sorting should test IsCreatedDateNull first.
		/// </summary>
		public System.DateTime CreatedDate
		{
			get
			{
				if(IsCreatedDateNull())
				{
					// DateTime is a value type, so this cast unboxes whatever the default helper
					// returns for that type.
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.CreatedDateColumn];
				}
			}
			set
			{
				this[_parent.CreatedDateColumn] = value;
			}
		}

		public System.Boolean IsCreatedDateNull()
		{
			return IsNull(_parent.CreatedDateColumn);
		}
		
		public void SetCreatedDateNull()
		{
			this[_parent.CreatedDateColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Int32 column handled exactly like ID; a cell of any other boxed integer type would throw
		/// on unboxing.
		/// </summary>
		public System.Int32 ApAppOrderId
		{
			get
			{
				if(IsApAppOrderIdNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.ApAppOrderIdColumn];
				}
			}
			set
			{
				this[_parent.ApAppOrderIdColumn] = value;
			}
		}

		public System.Boolean IsApAppOrderIdNull()
		{
			return IsNull(_parent.ApAppOrderIdColumn);
		}
		
		public void SetApAppOrderIdNull()
		{
			this[_parent.ApAppOrderIdColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// OrderNr is held as text, so numeric-looking values compare and sort as strings unless
		/// the caller converts them.
		/// </summary>
		public System.String OrderNr
		{
			get
			{
				if(IsOrderNrNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.OrderNrColumn];
				}
			}
			set
			{
				this[_parent.OrderNrColumn] = value;
			}
		}

		public System.Boolean IsOrderNrNull()
		{
			return IsNull(_parent.OrderNrColumn);
		}
		
		public void SetOrderNrNull()
		{
			this[_parent.OrderNrColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// The cell must hold a boxed decimal; a boxed double would make the unboxing below throw
		/// even though the number itself is convertible.
		/// </summary>
		public System.Decimal TotalCost
		{
			get
			{
				if(IsTotalCostNull())
				{
					return (decimal)TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					return (decimal)this[_parent.TotalCostColumn];
				}
			}
			set
			{
				this[_parent.TotalCostColumn] = value;
			}
		}

		public System.Boolean IsTotalCostNull()
		{
			return IsNull(_parent.TotalCostColumn);
		}
		
		public void SetTotalCostNull()
		{
			this[_parent.TotalCostColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// AmountPaid and TotalCost are separate cells; nothing in this class relates one to the
		/// other, so any comparison between them is the caller's job.
		/// </summary>
		public System.Decimal AmountPaid
		{
			get
			{
				if(IsAmountPaidNull())
				{
					return (decimal)TypeDefaultValue.GetDefaultValue(typeof(decimal));
				}
				else
				{
					return (decimal)this[_parent.AmountPaidColumn];
				}
			}
			set
			{
				this[_parent.AmountPaidColumn] = value;
			}
		}

		public System.Boolean IsAmountPaidNull()
		{
			return IsNull(_parent.AmountPaidColumn);
		}
		
		public void SetAmountPaidNull()
		{
			this[_parent.AmountPaidColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// A null AppPaid reads as the TypeDefaultValue result for bool, so the returned flag alone
		/// cannot show whether the cell held a value.
		/// </summary>
		public System.Boolean AppPaid
		{
			get
			{
				if(IsAppPaidNull())
				{
					return (bool)TypeDefaultValue.GetDefaultValue(typeof(bool));
				}
				else
				{
					return (bool)this[_parent.AppPaidColumn];
				}
			}
			set
			{
				this[_parent.AppPaidColumn] = value;
			}
		}

		public System.Boolean IsAppPaidNull()
		{
			return IsNull(_parent.AppPaidColumn);
		}
		
		public void SetAppPaidNull()
		{
			this[_parent.AppPaidColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// EnvironmentID and SiteID are independent Int32 cells; setting one neither updates nor
		/// checks the other.
		/// </summary>
		public System.Int32 EnvironmentID
		{
			get
			{
				if(IsEnvironmentIDNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.EnvironmentIDColumn];
				}
			}
			set
			{
				this[_parent.EnvironmentIDColumn] = value;
			}
		}

		public System.Boolean IsEnvironmentIDNull()
		{
			return IsNull(_parent.EnvironmentIDColumn);
		}
		
		public void SetEnvironmentIDNull()
		{
			this[_parent.EnvironmentIDColumn] = System.Convert.DBNull;
		}
		
		public System.Int32 SiteID
		{
			get
			{
				if(IsSiteIDNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.SiteIDColumn];
				}
			}
			set
			{
				this[_parent.SiteIDColumn] = value;
			}
		}

		public System.Boolean IsSiteIDNull()
		{
			return IsNull(_parent.SiteIDColumn);
		}
		
		public void SetSiteIDNull()
		{
			this[_parent.SiteIDColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// BuyerUserId is text while DbUserID below is Int32, so the two identifiers cannot be
		/// compared without a conversion.
		/// </summary>
		public System.String BuyerUserId
		{
			get
			{
				if(IsBuyerUserIdNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.BuyerUserIdColumn];
				}
			}
			set
			{
				this[_parent.BuyerUserIdColumn] = value;
			}
		}

		public System.Boolean IsBuyerUserIdNull()
		{
			return IsNull(_parent.BuyerUserIdColumn);
		}
		
		public void SetBuyerUserIdNull()
		{
			this[_parent.BuyerUserIdColumn] = System.Convert.DBNull;
		}
		
		public System.Int32 DbUserID
		{
			get
			{
				if(IsDbUserIDNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.DbUserIDColumn];
				}
			}
			set
			{
				this[_parent.DbUserIDColumn] = value;
			}
		}

		public System.Boolean IsDbUserIDNull()
		{
			return IsNull(_parent.DbUserIDColumn);
		}
		
		public void SetDbUserIDNull()
		{
			this[_parent.DbUserIDColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// The cell must hold Int32 values; a Boolean or Int64 cell would throw when this getter
		/// unboxes it.
		/// </summary>
		public System.Int32 FeedbackLeft
		{
			get
			{
				if(IsFeedbackLeftNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.FeedbackLeftColumn];
				}
			}
			set
			{
				this[_parent.FeedbackLeftColumn] = value;
			}
		}

		public System.Boolean IsFeedbackLeftNull()
		{
			return IsNull(_parent.FeedbackLeftColumn);
		}
		
		public void SetFeedbackLeftNull()
		{
			this[_parent.FeedbackLeftColumn] = System.Convert.DBNull;
		}
		
		public System.Int32 FeedbackReceived
		{
			get
			{
				if(IsFeedbackReceivedNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.FeedbackReceivedColumn];
				}
			}
			set
			{
				this[_parent.FeedbackReceivedColumn] = value;
			}
		}

		public System.Boolean IsFeedbackReceivedNull()
		{
			return IsNull(_parent.FeedbackReceivedColumn);
		}
		
		public void SetFeedbackReceivedNull()
		{
			this[_parent.FeedbackReceivedColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Follows the same bool pattern as AppPaid, so test IsAppShippedNull to tell a stored
		/// value from a null cell.
		/// </summary>
		public System.Boolean AppShipped
		{
			get
			{
				if(IsAppShippedNull())
				{
					return (bool)TypeDefaultValue.GetDefaultValue(typeof(bool));
				}
				else
				{
					return (bool)this[_parent.AppShippedColumn];
				}
			}
			set
			{
				this[_parent.AppShippedColumn] = value;
			}
		}

		public System.Boolean IsAppShippedNull()
		{
			return IsNull(_parent.AppShippedColumn);
		}
		
		public void SetAppShippedNull()
		{
			this[_parent.AppShippedColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Each Buyer-prefixed property stands alone; reading this one never consults the other
		/// Buyer columns, so each needs its own IsXNull test.
		/// </summary>
		public System.Int32 BuyerAppFeedbackId
		{
			get
			{
				if(IsBuyerAppFeedbackIdNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.BuyerAppFeedbackIdColumn];
				}
			}
			set
			{
				this[_parent.BuyerAppFeedbackIdColumn] = value;
			}
		}

		public System.Boolean IsBuyerAppFeedbackIdNull()
		{
			return IsNull(_parent.BuyerAppFeedbackIdColumn);
		}
		
		public void SetBuyerAppFeedbackIdNull()
		{
			this[_parent.BuyerAppFeedbackIdColumn] = System.Convert.DBNull;
		}
		
		public System.Int32 BuyerFeedbackRole
		{
			get
			{
				if(IsBuyerFeedbackRoleNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.BuyerFeedbackRoleColumn];
				}
			}
			set
			{
				this[_parent.BuyerFeedbackRoleColumn] = value;
			}
		}

		public System.Boolean IsBuyerFeedbackRoleNull()
		{
			return IsNull(_parent.BuyerFeedbackRoleColumn);
		}
		
		public void SetBuyerFeedbackRoleNull()
		{
			this[_parent.BuyerFeedbackRoleColumn] = System.Convert.DBNull;
		}
		
		public System.String BuyerCommentText
		{
			get
			{
				if(IsBuyerCommentTextNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.BuyerCommentTextColumn];
				}
			}
			set
			{
				this[_parent.BuyerCommentTextColumn] = value;
			}
		}

		public System.Boolean IsBuyerCommentTextNull()
		{
			return IsNull(_parent.BuyerCommentTextColumn);
		}
		
		public void SetBuyerCommentTextNull()
		{
			this[_parent.BuyerCommentTextColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Returned as the raw Int32 from the cell; no mapping to named values happens in this
		/// class.
		/// </summary>
		public System.Int32 BuyerCommentType
		{
			get
			{
				if(IsBuyerCommentTypeNull())
				{
					return (int)TypeDefaultValue.GetDefaultValue(typeof(int));
				}
				else
				{
					return (int)this[_parent.BuyerCommentTypeColumn];
				}
			}
			set
			{
				this[_parent.BuyerCommentTypeColumn] = value;
			}
		}

		public System.Boolean IsBuyerCommentTypeNull()
		{
			return IsNull(_parent.BuyerCommentTypeColumn);
		}
		
		public void SetBuyerCommentTypeNull()
		{
			this[_parent.BuyerCommentTypeColumn] = System.Convert.DBNull;
		}
		
		public System.String BuyerCommentingUserId
		{
			get
			{
				if(IsBuyerCommentingUserIdNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.BuyerCommentingUserIdColumn];
				}
			}
			set
			{
				this[_parent.BuyerCommentingUserIdColumn] = value;
			}
		}

		public System.Boolean IsBuyerCommentingUserIdNull()
		{
			return IsNull(_parent.BuyerCommentingUserIdColumn);
		}
		
		public void SetBuyerCommentingUserIdNull()
		{
			this[_parent.BuyerCommentingUserIdColumn] = System.Convert.DBNull;
		}
		
		public System.String BuyerFollowup
		{
			get
			{
				if(IsBuyerFollowupNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.BuyerFollowupColumn];
				}
			}
			set
			{
				this[_parent.BuyerFollowupColumn] = value;
			}
		}

		public System.Boolean IsBuyerFollowupNull()
		{
			return IsNull(_parent.BuyerFollowupColumn);
		}
		
		public void SetBuyerFollowupNull()
		{
			this[_parent.BuyerFollowupColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Text column like BuyerFollowup; a null cell and a stored value equal to the string
		/// default can read alike.
		/// </summary>
		public System.String BuyerResponse
		{
			get
			{
				if(IsBuyerResponseNull())
				{
					return (string)TypeDefaultValue.GetDefaultValue(typeof(string));
				}
				else
				{
					return (string)this[_parent.BuyerResponseColumn];
				}
			}
			set
			{
				this[_parent.BuyerResponseColumn] = value;
			}
		}

		public System.Boolean IsBuyerResponseNull()
		{
			return IsNull(_parent.BuyerResponseColumn);
		}
		
		public void SetBuyerResponseNull()
		{
			this[_parent.BuyerResponseColumn] = System.Convert.DBNull;
		}
		
		/// <summary>
		/// Last column of the row; the null test again comes before the unboxing cast, as in
		/// CreatedDate.
		/// </summary>
		public System.DateTime BuyerTimeOfComment
		{
			get
			{
				if(IsBuyerTimeOfCommentNull())
				{
					return (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime));
				}
				else
				{
					return (System.DateTime)this[_parent.BuyerTimeOfCommentColumn];
				}
			}
			set
			{
				this[_parent.BuyerTimeOfCommentColumn] = value;
			}
		}

		public System.Boolean IsBuyerTimeOfCommentNull()
		{
			return IsNull(_parent.BuyerTimeOfCommentColumn);
		}
		
		/// <summary>
		/// After this call the getter returns the DateTime default until a value is assigned again
		/// through the setter.
		/// </summary>
		public void SetBuyerTimeOfCommentNull()
		{
			this[_parent.BuyerTimeOfCommentColumn] = System.Convert.DBNull;
		}
		
		#endregion
	}
}
