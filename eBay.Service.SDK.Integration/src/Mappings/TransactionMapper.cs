/*
 * Copies transaction data both ways between the SDK Transaction object and a typed
 * DataSetTransaction.transactionsRow. mapFromDataRow reads each column and copies it onto the
 * object when it is not null. When a column is null, it resets the matching field: -1 for database
 * ids, null for strings and amounts, and a cleared Specified flag for value-type fields.
 * mapToDataRow does the reverse: it nulls a column when the object field is absent, and writes a
 * value only when the column is null or holds something different. The two methods share no state,
 * and currencyOf supplies the currency tag for every amount built from a row.
 */
using System;
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration.Mappings
{
        ///<summary>
        /// Implementation of an object mapper mapping between eBay .NET SDK api call response objects and 
        /// underlying database objects for Transaction objects
        ///</summary>
	internal class TransactionMapper : IObjectMapper
	{
		/// <summary>
		/// The mapper has no fields, so each call works only on the arguments passed to it, and one
		/// instance can map any number of rows.
		/// </summary>
		public TransactionMapper() { }

		/// <summary>
		/// Returns the row's CurrencyCode text, or "USD" when that column is null. For example,
		/// AmountPaid 12.50 with CurrencyCode "EUR" becomes 12.50 tagged EUR, and with a null
		/// CurrencyCode it becomes 12.50 tagged USD.
		/// </summary>
		private static string currencyOf(DataSetTransaction.transactionsRow row)
		{
			// The null test must come before reading CurrencyCode, because a typed DataSet
			// accessor throws StrongTypingException when the column holds DBNull.
			return row.IsCurrencyCodeNull() ? "USD" : row.CurrencyCode;
		}

		#region mapping
		
          
        ///<summary>
        /// For Transaction, mapFromDataRow, maps eBay .NET SDK common request model from database, 
        /// where Transaction datarow contains the data from database, and target is the instance of 
        /// Transaction class that holds the response object(s) populated by calling Api
        ///</summary>
		public void mapFromDataRow(DataRow datarow, object target)
		{
			// Both arguments are checked before any cast or assignment, so a missing argument
			// leaves target untouched and surfaces as SdkIntegrationException rather than a
			// NullReferenceException.
			if (datarow == null || target == null)
			{
				throw new SdkIntegrationException("datarow or target is null");
			}

            // The type checks also run before any field is written, so an argument of the wrong
            // type fails without partly updating target.
            if (!(target is Transaction))
			{
				throw new SdkIntegrationException("target is not of type Transaction");
			}

            // The row must be the typed transactionsRow because every read below goes through its
            // generated IsXxxNull tests and typed properties.
            if(!(datarow is DataSetTransaction.transactionsRow))
			{
				throw new SdkIntegrationException("datarow is not of type DataSetTransaction.transactionsRow");
			}

            // These casts cannot fail, given the three checks above.
            Transaction objTransaction = (Transaction) target;
			// From here on, each block repeats one pattern for one column: test the column with
			// its IsXxxNull method, copy the value if it is present, and otherwise reset the
			// object field.
			DataSetTransaction.transactionsRow objTransactionrow = (DataSetTransaction.transactionsRow) datarow;

		    
		    //DBID value
		    objTransaction.DBID = objTransactionrow.ID;

		    //EnvironmentDBID value
		    if ((!objTransactionrow.IsEnvironmentIDNull()))
		    {    
		        // Database id fields on Transaction use -1 to mean no value, so a null
		        // EnvironmentID column is turned into -1 rather than left at its old number.
		        objTransaction.EnvironmentDBID = objTransactionrow.EnvironmentID;
		    }
		    else
		    {
		        // The -1 is assigned only when the field holds something else; the result is -1
		        // either way. For example, a field holding 7 becomes -1, and a field already at -1
		        // is not written.
		        if(objTransaction.EnvironmentDBID != -1)
		        {
		            objTransaction.EnvironmentDBID = -1;
		        }
		    }

		    //SiteID value
		    if ((!objTransactionrow.IsSiteIDNull()))
		    {    
		        // SiteID follows the same -1 convention as the database id fields, even though it
		        // is not named as one.
		        objTransaction.SiteID = objTransactionrow.SiteID;
		    }
		    else
		    {
		        // A null SiteID column leaves the object at -1, which mapToDataRow later turns
		        // back into a null column.
		        if(objTransaction.SiteID != -1)
		        {
		            objTransaction.SiteID = -1;
		        }
		    }

		    //UserDBID value
		    if ((!objTransactionrow.IsDbUserIDNull()))
		    {    
		        // The object field is named UserDBID but the column is DbUserID; the two names
		        // refer to the same value in both directions.
		        objTransaction.UserDBID = objTransactionrow.DbUserID;
		    }
		    else
		    {
		        if(objTransaction.UserDBID != -1)
		        {
		            objTransaction.UserDBID = -1;
		        }
		    }

		    //ItemDBID value
		    if ((!objTransactionrow.IsDbItemIDNull()))
		    {    
		        // ItemDBID maps to the DbItemID column, with the same -1-for-null rule as the
		        // other ids.
		        objTransaction.ItemDBID = objTransactionrow.DbItemID;
		    }
		    else
		    {
		        if(objTransaction.ItemDBID != -1)
		        {
		            objTransaction.ItemDBID = -1;
		        }
		    }

		    //AmountPaid value
		    if((!objTransactionrow.IsAmountPaidNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            // TransactionInfo is created only when a column that feeds it has data. A row
		            // whose TransactionInfo columns are all null therefore leaves a null
		            // TransactionInfo null, while an existing TransactionInfo is reused with its
		            // other fields kept.
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // Every amount read from the row is tagged with the row's CurrencyCode, or "USD"
		        // when that column is null. Going the other way, mapToDataRow stores only the number;
		        // the currency is kept in the CurrencyCode column.
		        objTransaction.TransactionInfo.AmountPaid  = MappingUtils.convertDecimalToAmount(objTransactionrow.AmountPaid,currencyOf(objTransactionrow));
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                // When the column is null, the amount is cleared only if TransactionInfo already
                // exists, so no empty TransactionInfo is created just to hold a null.
                objTransaction.TransactionInfo.AmountPaid = null;
		    }

		    //BuyerDBID value
		    if ((!objTransactionrow.IsBuyerDBIDNull()))
		    {    
		        // BuyerDBID uses the -1 convention; BuyerID further down is a separate string
		        // field.
		        objTransaction.BuyerDBID = objTransactionrow.BuyerDBID;
		    }
		    else
		    {
		        if(objTransaction.BuyerDBID != -1)
		        {
		            objTransaction.BuyerDBID = -1;
		        }
		    }

		    //ShippingDetailsDBID value
		    if ((!objTransactionrow.IsShippingDetailsDBIDNull()))
		    {    
		        // ShippingDetailsDBID is only an id number here; no shipping details object is
		        // built from the row.
		        objTransaction.ShippingDetailsDBID = objTransactionrow.ShippingDetailsDBID;
		    }
		    else
		    {
		        if(objTransaction.ShippingDetailsDBID != -1)
		        {
		            objTransaction.ShippingDetailsDBID = -1;
		        }
		    }

		    //CurrencyCode value
		    if ((!objTransactionrow.IsCurrencyCodeNull()))
		    {    
		        // CurrencyCode is copied as text; it also gives the currency tag used on the
		        // amount fields.
		        objTransaction.CurrencyCode = objTransactionrow.CurrencyCode; 
		    }
		    else
		    {
		        // A null CurrencyCode column clears the object's CurrencyCode, but amounts read
		        // from the same row are still tagged "USD" through currencyOf.
		        if(objTransaction.CurrencyCode != null)
		        {
		            objTransaction.CurrencyCode = null;
		        }
		    }

		    //ConvertedAmountPaid value
		    if((!objTransactionrow.IsConvertedAmountPaidNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // Converted amounts get the same currency tag as the unconverted ones, because
		        // currencyOf reads the single CurrencyCode column of the row.
		        objTransaction.TransactionInfo.ConvertedAmountPaid  = MappingUtils.convertDecimalToAmount(objTransactionrow.ConvertedAmountPaid,currencyOf(objTransactionrow));
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.ConvertedAmountPaid = null;
		    }

		    //ConvertedTransactionPrice value
		    if((!objTransactionrow.IsConvertedTransactionPriceNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // ConvertedTransactionPrice is rebuilt from the decimal column with the row's
		        // currency, just like TransactionPrice.
		        objTransaction.TransactionInfo.ConvertedTransactionPrice  = MappingUtils.convertDecimalToAmount(objTransactionrow.ConvertedTransactionPrice,currencyOf(objTransactionrow));
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.ConvertedTransactionPrice = null;
		    }

		    //CreatedDate value
		    if((!objTransactionrow.IsCreatedDateNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // CreatedDate is a value type, so presence is not shown by null; the block below
		        // uses CreatedDateSpecified instead.
		        objTransaction.TransactionInfo.CreatedDate  = objTransactionrow.CreatedDate;
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                // For value-type fields the old value stays in the field. Clearing the Specified
                // flag is what marks it absent, and mapToDataRow reads that flag to decide whether
                // to null the column.
                objTransaction.TransactionInfo.CreatedDateSpecified = false;
		    }

		    //DepositType value
		    if((!objTransactionrow.IsDepositTypeNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // Enum.Parse matches the stored text against member names, case-sensitive by
		        // default, and throws ArgumentException if nothing matches. An unknown name
		        // therefore stops the mapping part way, with every earlier field already updated.
		        objTransaction.TransactionInfo.DepositType  = (DepositTypeCodeType) Enum.Parse(typeof(DepositTypeCodeType), objTransactionrow.DepositType);
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                // As with CreatedDate, a null DepositType column clears only DepositTypeSpecified
                // and leaves the previous enum value in place.
                objTransaction.TransactionInfo.DepositTypeSpecified = false;
		    }

		    //ItemID value
		    if ((!objTransactionrow.IsItemIDNull()))
		    {    
		        // ItemID is a string on Transaction itself, not on TransactionInfo, so a null
		        // column sets it to null directly.
		        objTransaction.ItemID = objTransactionrow.ItemID; 
		    }
		    else
		    {
		        if(objTransaction.ItemID != null)
		        {
		            objTransaction.ItemID = null;
		        }
		    }

		    //QuantityPurchased value
		    if((!objTransactionrow.IsQuantityPurchasedNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // QuantityPurchased is a value type, tracked by QuantityPurchasedSpecified when
		        // the column is null.
		        objTransaction.TransactionInfo.QuantityPurchased  = objTransactionrow.QuantityPurchased;
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.QuantityPurchasedSpecified = false;
		    }

		    //ST_eBayPaymentStatus value
		    if((!objTransactionrow.IsST_eBayPaymentStatusNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            // The status columns, all with the ST_ prefix, feed TransactionInfo.Status, so
		            // two levels may need creating: TransactionInfo first, then Status under it.
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                // Status is created only when missing, so fields set on it by earlier ST_ blocks
                // in this same call are kept.
                if(objTransaction.TransactionInfo.Status == null)
                {
                    objTransaction.TransactionInfo.Status = new TransactionStatusType();
                }
		        // The column text must be a PaymentStatusCodeType member name, or Enum.Parse
		        // throws.
		        objTransaction.TransactionInfo.Status.eBayPaymentStatus  = (PaymentStatusCodeType) Enum.Parse(typeof(PaymentStatusCodeType), objTransactionrow.ST_eBayPaymentStatus);
		    }
            else if((objTransaction.TransactionInfo != null) && (objTransaction.TransactionInfo.Status != null))
		    {
                // Clearing needs both TransactionInfo and Status to exist; if either is missing,
                // there is no flag to clear and nothing is created.
                objTransaction.TransactionInfo.Status.eBayPaymentStatusSpecified = false;
		    }

		    //ST_CompleteStatus value
		    if((!objTransactionrow.IsST_CompleteStatusNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                if(objTransaction.TransactionInfo.Status == null)
                {
                    objTransaction.TransactionInfo.Status = new TransactionStatusType();
                }
		        // CompleteStatus is parsed from its member name the same way, with the same
		        // exception on an unknown name.
		        objTransaction.TransactionInfo.Status.CompleteStatus  = (CompleteStatusCodeType) Enum.Parse(typeof(CompleteStatusCodeType), objTransactionrow.ST_CompleteStatus);
		    }
            else if((objTransaction.TransactionInfo != null) && (objTransaction.TransactionInfo.Status != null))
		    {
                objTransaction.TransactionInfo.Status.CompleteStatusSpecified = false;
		    }

		    //ST_LastTimeModified value
		    if((!objTransactionrow.IsST_LastTimeModifiedNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                if(objTransaction.TransactionInfo.Status == null)
                {
                    objTransaction.TransactionInfo.Status = new TransactionStatusType();
                }
		        // LastTimeModified is copied as a DateTime, and its presence is tracked by
		        // LastTimeModifiedSpecified.
		        objTransaction.TransactionInfo.Status.LastTimeModified  = objTransactionrow.ST_LastTimeModified;
		    }
            else if((objTransaction.TransactionInfo != null) && (objTransaction.TransactionInfo.Status != null))
		    {
                objTransaction.TransactionInfo.Status.LastTimeModifiedSpecified = false;
		    }

		    //ST_BuyerPaymentMethod value
		    if((!objTransactionrow.IsST_BuyerPaymentMethodNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                if(objTransaction.TransactionInfo.Status == null)
                {
                    objTransaction.TransactionInfo.Status = new TransactionStatusType();
                }
		        // The column is named ST_BuyerPaymentMethod but fills Status.PaymentMethodUsed;
		        // mapToDataRow writes the same pair back.
		        objTransaction.TransactionInfo.Status.PaymentMethodUsed  = (BuyerPaymentMethodCodeType) Enum.Parse(typeof(BuyerPaymentMethodCodeType), objTransactionrow.ST_BuyerPaymentMethod);
		    }
            else if((objTransaction.TransactionInfo != null) && (objTransaction.TransactionInfo.Status != null))
		    {
                objTransaction.TransactionInfo.Status.PaymentMethodUsedSpecified = false;
		    }

		    //ST_CheckoutStatus value
		    if((!objTransactionrow.IsST_CheckoutStatusNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                if(objTransaction.TransactionInfo.Status == null)
                {
                    objTransaction.TransactionInfo.Status = new TransactionStatusType();
                }
		        // CheckoutStatus is the last status field; like the others it relies on Enum.Parse
		        // accepting the stored name.
		        objTransaction.TransactionInfo.Status.CheckoutStatus  = (CheckoutStatusCodeType) Enum.Parse(typeof(CheckoutStatusCodeType), objTransactionrow.ST_CheckoutStatus);
		    }
            else if((objTransaction.TransactionInfo != null) && (objTransaction.TransactionInfo.Status != null))
		    {
                objTransaction.TransactionInfo.Status.CheckoutStatusSpecified = false;
		    }

		    //TransactionID value
		    if ((!objTransactionrow.IsTransactionIDNull()))
		    {
                //Initialize the child request object if it is not created
                if (objTransaction.TransactionInfo == null)
                {
                    objTransaction.TransactionInfo = new TransactionType();
                }
       
		        // TransactionID is a string inside TransactionInfo, so a null column sets it to
		        // null, and only when TransactionInfo already exists.
		        objTransaction.TransactionInfo.TransactionID = objTransactionrow.TransactionID; 
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.TransactionID = null;
		    }

		    //TransactionPrice value
		    if((!objTransactionrow.IsTransactionPriceNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // TransactionPrice is built from the decimal column with the row's currency tag.
		        // For example, 20 with a null CurrencyCode becomes 20 USD.
		        objTransaction.TransactionInfo.TransactionPrice  = MappingUtils.convertDecimalToAmount(objTransactionrow.TransactionPrice,currencyOf(objTransactionrow));
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.TransactionPrice = null;
		    }

		    //VATPercent value
		    if((!objTransactionrow.IsVATPercentNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // VATPercent is copied straight from the column, and VATPercentSpecified marks its
		        // absence when the column is null.
		        objTransaction.TransactionInfo.VATPercent  = objTransactionrow.VATPercent;
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.VATPercentSpecified = false;
		    }

		    //AdjustAmount value
		    if((!objTransactionrow.IsAdjustAmountNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // The object field is AdjustmentAmount but the column is AdjustAmount;
		        // mapToDataRow maps the same pair back.
		        objTransaction.TransactionInfo.AdjustmentAmount  = MappingUtils.convertDecimalToAmount(objTransactionrow.AdjustAmount,currencyOf(objTransactionrow));
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.AdjustmentAmount = null;
		    }

		    //ConvertedAdjustAmount value
		    if((!objTransactionrow.IsConvertedAdjustAmountNull()))
		    {
		        //Initialize the child request object if it is not created
		        if(objTransaction.TransactionInfo == null)
		        {
		            objTransaction.TransactionInfo = new TransactionType();
		        }
                
		        // ConvertedAdjustmentAmount also takes its currency from currencyOf, not from any
		        // column of its own.
		        objTransaction.TransactionInfo.ConvertedAdjustmentAmount  = MappingUtils.convertDecimalToAmount(objTransactionrow.ConvertedAdjustAmount,currencyOf(objTransactionrow));
		    }
            else if(objTransaction.TransactionInfo != null)
		    {
                objTransaction.TransactionInfo.ConvertedAdjustmentAmount = null;
		    }

		    //BuyerID value
		    if ((!objTransactionrow.IsBuyerIDNull()))
		    {    
		        // BuyerID is the last column read; it is a string on Transaction and is set to
		        // null when the column is null.
		        objTransaction.BuyerID = objTransactionrow.BuyerID; 
		    }
		    else
		    {
		        if(objTransaction.BuyerID != null)
		        {
		            objTransaction.BuyerID = null;
		        }
		    }
        
		}
          
        ///<summary>
        /// For Transaction, mapToDataRow, maps eBay .NET SDK common response model from Api call to database, 
        /// where Transaction datarow contains the data to save into database, and source contains the response 
        /// object(s) populated by calling Api
        ///</summary>
		public void mapToDataRow(object source, DataRow datarow)
		{
			// The same three checks as mapFromDataRow, with the argument roles swapped, guard the
			// row against partial writes from a bad argument.
			if (datarow == null || source == null)
			{
				throw new SdkIntegrationException("datarow or source is null");
			}

            if (!(source is Transaction))
			{
				throw new SdkIntegrationException("source is not of type Transaction");
			}

            if(!(datarow is DataSetTransaction.transactionsRow))
			{
				throw new SdkIntegrationException("datarow is not of type DataSetTransaction.transactionsRow");
			}

            // From here on, each block nulls a column when the object field is absent. Otherwise
            // it writes the field only when the column is null or holds a different value, so
            // unchanged columns are left untouched.
            Transaction objTransaction = (Transaction) source;
			DataSetTransaction.transactionsRow objTransactionrow = (DataSetTransaction.transactionsRow) datarow;

		    //DBID value
		    if ( objTransaction.DBID != objTransactionrow.ID)
		    {
                 // ID gets no -1 handling: it is written whenever it differs, so a DBID of -1 is
                 // stored as -1, not as null.
                 objTransactionrow.ID=objTransaction.DBID;
		    }

		    //EnvironmentDBID value
		    if (objTransaction.EnvironmentDBID == -1 && !objTransactionrow.IsEnvironmentIDNull())
		    {
                 // Worked cases for the id columns: object -1 with column 3 sets the column null;
                 // object -1 with a null column does nothing; object 5 with a null column writes
                 // 5; object 5 with column 5 writes nothing.
                 objTransactionrow.SetEnvironmentIDNull();
		    }
		    else if( objTransaction.EnvironmentDBID != -1)
		    {
		        if (objTransactionrow.IsEnvironmentIDNull() || (objTransaction.EnvironmentDBID != objTransactionrow.EnvironmentID))
		        {
		             objTransactionrow.EnvironmentID=objTransaction.EnvironmentDBID;
		        }
		    }

		    //SiteID value
		    if (objTransaction.SiteID == -1 && !objTransactionrow.IsSiteIDNull())
		    {
                 // SiteID uses the same -1-to-null rule as the id columns.
                 objTransactionrow.SetSiteIDNull();
		    }
		    else if( objTransaction.SiteID != -1)
		    {
		        if (objTransactionrow.IsSiteIDNull() || (objTransaction.SiteID != objTransactionrow.SiteID))
		        {
		             objTransactionrow.SiteID=objTransaction.SiteID;
		        }
		    }

		    //UserDBID value
		    if (objTransaction.UserDBID == -1 && !objTransactionrow.IsDbUserIDNull())
		    {
                 objTransactionrow.SetDbUserIDNull();
		    }
		    else if( objTransaction.UserDBID != -1)
		    {
		        if (objTransactionrow.IsDbUserIDNull() || (objTransaction.UserDBID != objTransactionrow.DbUserID))
		        {
		             // UserDBID goes into the DbUserID column, mirroring the read in
		             // mapFromDataRow.
		             objTransactionrow.DbUserID=objTransaction.UserDBID;
		        }
		    }

		    //ItemDBID value
		    if (objTransaction.ItemDBID == -1 && !objTransactionrow.IsDbItemIDNull())
		    {
                 objTransactionrow.SetDbItemIDNull();
		    }
		    else if( objTransaction.ItemDBID != -1)
		    {
		        if (objTransactionrow.IsDbItemIDNull() || (objTransaction.ItemDBID != objTransactionrow.DbItemID))
		        {
		             // ItemDBID goes into DbItemID under the same rules.
		             objTransactionrow.DbItemID=objTransaction.ItemDBID;
		        }
		    }

		    //AmountPaid value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.AmountPaid == null) && (!objTransactionrow.IsAmountPaidNull()))
		    {
                // The column is nulled when TransactionInfo itself is null or when only the amount
                // is null; the two cases are treated the same.
                objTransactionrow.SetAmountPaidNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.AmountPaid != null))
		    {
		        // The row's decimal is wrapped in an amount tagged "USD" only so it can be
		        // compared with the object's amount through Equals. The column is rewritten when
		        // the two are not equal.
		        if(objTransactionrow.IsAmountPaidNull() || !(objTransaction.TransactionInfo.AmountPaid).Equals(MappingUtils.convertDecimalToAmount(objTransactionrow.AmountPaid,"USD")))
		        {
                	// Only the numeric Value is stored, converted to decimal for the column type.
                	objTransactionrow.AmountPaid = (decimal) objTransaction.TransactionInfo.AmountPaid.Value;
		        }
		    }

		    //BuyerDBID value
		    if (objTransaction.BuyerDBID == -1 && !objTransactionrow.IsBuyerDBIDNull())
		    {
                 objTransactionrow.SetBuyerDBIDNull();
		    }
		    else if( objTransaction.BuyerDBID != -1)
		    {
		        if (objTransactionrow.IsBuyerDBIDNull() || (objTransaction.BuyerDBID != objTransactionrow.BuyerDBID))
		        {
		             objTransactionrow.BuyerDBID=objTransaction.BuyerDBID;
		        }
		    }

		    //ShippingDetailsDBID value
		    if (objTransaction.ShippingDetailsDBID == -1 && !objTransactionrow.IsShippingDetailsDBIDNull())
		    {
                 objTransactionrow.SetShippingDetailsDBIDNull();
		    }
		    else if( objTransaction.ShippingDetailsDBID != -1)
		    {
		        if (objTransactionrow.IsShippingDetailsDBIDNull() || (objTransaction.ShippingDetailsDBID != objTransactionrow.ShippingDetailsDBID))
		        {
		             // ShippingDetailsDBID is written under the same -1-to-null rule.
		             objTransactionrow.ShippingDetailsDBID=objTransaction.ShippingDetailsDBID;
		        }
		    }

		    //CurrencyCode value
		    if (objTransaction.CurrencyCode == null && !objTransactionrow.IsCurrencyCodeNull())
		    {
                 objTransactionrow.SetCurrencyCodeNull();
		    }
		    else if( objTransaction.CurrencyCode != null)
		    {
		        // String.Equals here is ordinal and case-sensitive, so "usd" and "USD" count as
		        // different and the column is rewritten.
		        if (objTransactionrow.IsCurrencyCodeNull() || (!objTransaction.CurrencyCode.Equals(objTransactionrow.CurrencyCode)))
		        {
		             objTransactionrow.CurrencyCode=objTransaction.CurrencyCode; 
		        }
		    }

		    //ConvertedAmountPaid value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.ConvertedAmountPaid == null) && (!objTransactionrow.IsConvertedAmountPaidNull()))
		    {
                objTransactionrow.SetConvertedAmountPaidNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.ConvertedAmountPaid != null))
		    {
		        if(objTransactionrow.IsConvertedAmountPaidNull() || !(objTransaction.TransactionInfo.ConvertedAmountPaid).Equals(MappingUtils.convertDecimalToAmount(objTransactionrow.ConvertedAmountPaid,"USD")))
		        {
                	// ConvertedAmountPaid follows the AmountPaid pattern: a "USD"-tagged
                	// comparison, then only the number is stored.
                	objTransactionrow.ConvertedAmountPaid = (decimal) objTransaction.TransactionInfo.ConvertedAmountPaid.Value;
		        }
		    }

		    //ConvertedTransactionPrice value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.ConvertedTransactionPrice == null) && (!objTransactionrow.IsConvertedTransactionPriceNull()))
		    {
                objTransactionrow.SetConvertedTransactionPriceNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.ConvertedTransactionPrice != null))
		    {
		        if(objTransactionrow.IsConvertedTransactionPriceNull() || !(objTransaction.TransactionInfo.ConvertedTransactionPrice).Equals(MappingUtils.convertDecimalToAmount(objTransactionrow.ConvertedTransactionPrice,"USD")))
		        {
                	objTransactionrow.ConvertedTransactionPrice = (decimal) objTransaction.TransactionInfo.ConvertedTransactionPrice.Value;
		        }
		    }

		    //CreatedDate value
		    if((objTransaction.TransactionInfo == null || !(objTransaction.TransactionInfo.CreatedDateSpecified)) && (!objTransactionrow.IsCreatedDateNull()))
		    {
                // For value-type fields, a cleared Specified flag stands for absent, which is why
                // the test reads CreatedDateSpecified and not CreatedDate.
                objTransactionrow.SetCreatedDateNull();
		    }
		    else if((objTransaction.TransactionInfo != null && (objTransaction.TransactionInfo.CreatedDateSpecified)))
		    {
		        // DateTime comparison uses != on the two values, so any difference in ticks
		        // triggers a write.
		        if(objTransactionrow.IsCreatedDateNull() || (objTransaction.TransactionInfo.CreatedDate != objTransactionrow.CreatedDate))
		        {
                	objTransactionrow.CreatedDate = objTransaction.TransactionInfo.CreatedDate;
		        }
		    }

		    //DepositType value
		    if((objTransaction.TransactionInfo == null || !(objTransaction.TransactionInfo.DepositTypeSpecified)) && (!objTransactionrow.IsDepositTypeNull()))
		    {
                objTransactionrow.SetDepositTypeNull();
		    }
		    else if((objTransaction.TransactionInfo != null && (objTransaction.TransactionInfo.DepositTypeSpecified)))
		    {
		        // The stored text is parsed back into the enum to compare it; if the column holds
		        // a name that is not a member, Enum.Parse throws here as well.
		        if(objTransactionrow.IsDepositTypeNull() || (objTransaction.TransactionInfo.DepositType != (DepositTypeCodeType) Enum.Parse(typeof(DepositTypeCodeType), objTransactionrow.DepositType)))
		        {
                	// ToString writes the member name, which is the form the Enum.Parse calls in
                	// both methods expect.
                	objTransactionrow.DepositType = (objTransaction.TransactionInfo.DepositType).ToString();
		        }
		    }

		    //ItemID value
		    if (objTransaction.ItemID == null && !objTransactionrow.IsItemIDNull())
		    {
                 objTransactionrow.SetItemIDNull();
		    }
		    else if( objTransaction.ItemID != null)
		    {
		        // ItemID is compared with ordinal string Equals before it is written.
		        if (objTransactionrow.IsItemIDNull() || (!objTransaction.ItemID.Equals(objTransactionrow.ItemID)))
		        {
		             objTransactionrow.ItemID=objTransaction.ItemID; 
		        }
		    }

		    //QuantityPurchased value
		    if((objTransaction.TransactionInfo == null || !(objTransaction.TransactionInfo.QuantityPurchasedSpecified)) && (!objTransactionrow.IsQuantityPurchasedNull()))
		    {
                objTransactionrow.SetQuantityPurchasedNull();
		    }
		    else if((objTransaction.TransactionInfo != null && (objTransaction.TransactionInfo.QuantityPurchasedSpecified)))
		    {
		        // QuantityPurchased is written only when QuantityPurchasedSpecified is true and
		        // the number differs from the column.
		        if(objTransactionrow.IsQuantityPurchasedNull() || (objTransaction.TransactionInfo.QuantityPurchased != objTransactionrow.QuantityPurchased))
		        {
                	objTransactionrow.QuantityPurchased = objTransaction.TransactionInfo.QuantityPurchased;
		        }
		    }

		    //ST_eBayPaymentStatus value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.Status == null || !(objTransaction.TransactionInfo.Status.eBayPaymentStatusSpecified)) && (!objTransactionrow.IsST_eBayPaymentStatusNull()))
		    {
                // A missing TransactionInfo, a missing Status, or a cleared flag each null the ST_
                // column.
                objTransactionrow.SetST_eBayPaymentStatusNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.Status != null && (objTransaction.TransactionInfo.Status.eBayPaymentStatusSpecified)))
		    {
		        if(objTransactionrow.IsST_eBayPaymentStatusNull() || (objTransaction.TransactionInfo.Status.eBayPaymentStatus != (PaymentStatusCodeType) Enum.Parse(typeof(PaymentStatusCodeType), objTransactionrow.ST_eBayPaymentStatus)))
		        {
                	// The payment status is stored as its member name, so mapFromDataRow can parse
                	// it back.
                	objTransactionrow.ST_eBayPaymentStatus = (objTransaction.TransactionInfo.Status.eBayPaymentStatus).ToString();
		        }
		    }

		    //ST_CompleteStatus value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.Status == null || !(objTransaction.TransactionInfo.Status.CompleteStatusSpecified)) && (!objTransactionrow.IsST_CompleteStatusNull()))
		    {
                objTransactionrow.SetST_CompleteStatusNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.Status != null && (objTransaction.TransactionInfo.Status.CompleteStatusSpecified)))
		    {
		        if(objTransactionrow.IsST_CompleteStatusNull() || (objTransaction.TransactionInfo.Status.CompleteStatus != (CompleteStatusCodeType) Enum.Parse(typeof(CompleteStatusCodeType), objTransactionrow.ST_CompleteStatus)))
		        {
                	// CompleteStatus uses the same parse-compare-then-ToString round trip.
                	objTransactionrow.ST_CompleteStatus = (objTransaction.TransactionInfo.Status.CompleteStatus).ToString();
		        }
		    }

		    //ST_LastTimeModified value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.Status == null || !(objTransaction.TransactionInfo.Status.LastTimeModifiedSpecified)) && (!objTransactionrow.IsST_LastTimeModifiedNull()))
		    {
                objTransactionrow.SetST_LastTimeModifiedNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.Status != null && (objTransaction.TransactionInfo.Status.LastTimeModifiedSpecified)))
		    {
		        if(objTransactionrow.IsST_LastTimeModifiedNull() || (objTransaction.TransactionInfo.Status.LastTimeModified != objTransactionrow.ST_LastTimeModified))
		        {
                	// LastTimeModified is stored as a DateTime only when its Specified flag is
                	// true.
                	objTransactionrow.ST_LastTimeModified = objTransaction.TransactionInfo.Status.LastTimeModified;
		        }
		    }

		    //ST_BuyerPaymentMethod value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.Status == null || !(objTransaction.TransactionInfo.Status.PaymentMethodUsedSpecified)) && (!objTransactionrow.IsST_BuyerPaymentMethodNull()))
		    {
                objTransactionrow.SetST_BuyerPaymentMethodNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.Status != null && (objTransaction.TransactionInfo.Status.PaymentMethodUsedSpecified)))
		    {
		        if(objTransactionrow.IsST_BuyerPaymentMethodNull() || (objTransaction.TransactionInfo.Status.PaymentMethodUsed != (BuyerPaymentMethodCodeType) Enum.Parse(typeof(BuyerPaymentMethodCodeType), objTransactionrow.ST_BuyerPaymentMethod)))
		        {
                	// PaymentMethodUsed is written to the ST_BuyerPaymentMethod column.
                	objTransactionrow.ST_BuyerPaymentMethod = (objTransaction.TransactionInfo.Status.PaymentMethodUsed).ToString();
		        }
		    }

		    //ST_CheckoutStatus value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.Status == null || !(objTransaction.TransactionInfo.Status.CheckoutStatusSpecified)) && (!objTransactionrow.IsST_CheckoutStatusNull()))
		    {
                objTransactionrow.SetST_CheckoutStatusNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.Status != null && (objTransaction.TransactionInfo.Status.CheckoutStatusSpecified)))
		    {
		        if(objTransactionrow.IsST_CheckoutStatusNull() || (objTransaction.TransactionInfo.Status.CheckoutStatus != (CheckoutStatusCodeType) Enum.Parse(typeof(CheckoutStatusCodeType), objTransactionrow.ST_CheckoutStatus)))
		        {
                	// CheckoutStatus is the last of the Status fields written back.
                	objTransactionrow.ST_CheckoutStatus = (objTransaction.TransactionInfo.Status.CheckoutStatus).ToString();
		        }
		    }

		    //TransactionID value
		    if ((objTransaction.TransactionInfo == null ||objTransaction.TransactionInfo.TransactionID == null) & !objTransactionrow.IsTransactionIDNull())
		    {
                 // This condition uses the non-short-circuit &, so both sides are evaluated; the
                 // outcome is the same as with &&, since each side is a bool.
                 objTransactionrow.SetTransactionIDNull();
		    }
		    else if( objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.TransactionID != null)
		    {
		        if (objTransactionrow.IsTransactionIDNull() || (!objTransaction.TransactionInfo.TransactionID.Equals(objTransactionrow.TransactionID)))
		        {
		             // TransactionID is compared with ordinal string Equals before the column is
		             // rewritten.
		             objTransactionrow.TransactionID=objTransaction.TransactionInfo.TransactionID; 
		        }
		    }

		    //TransactionPrice value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.TransactionPrice == null) && (!objTransactionrow.IsTransactionPriceNull()))
		    {
                objTransactionrow.SetTransactionPriceNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.TransactionPrice != null))
		    {
		        if(objTransactionrow.IsTransactionPriceNull() || !(objTransaction.TransactionInfo.TransactionPrice).Equals(MappingUtils.convertDecimalToAmount(objTransactionrow.TransactionPrice,"USD")))
		        {
                	// TransactionPrice is stored as the number only, after the same "USD"-tagged
                	// comparison as the other amounts.
                	objTransactionrow.TransactionPrice = (decimal) objTransaction.TransactionInfo.TransactionPrice.Value;
		        }
		    }

		    //VATPercent value
		    if((objTransaction.TransactionInfo == null || !(objTransaction.TransactionInfo.VATPercentSpecified)) && (!objTransactionrow.IsVATPercentNull()))
		    {
                objTransactionrow.SetVATPercentNull();
		    }
		    else if((objTransaction.TransactionInfo != null && (objTransaction.TransactionInfo.VATPercentSpecified)))
		    {
		        // Both sides are cast to int, so any fractional VATPercent is compared and stored
		        // truncated toward zero; for example, 7.5 would become 7.
		        if(objTransactionrow.IsVATPercentNull() || (objTransaction.TransactionInfo.VATPercent != (int) objTransactionrow.VATPercent))
		        {
                	objTransactionrow.VATPercent = (int) objTransaction.TransactionInfo.VATPercent;
		        }
		    }

		    //AdjustAmount value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.AdjustmentAmount == null) && (!objTransactionrow.IsAdjustAmountNull()))
		    {
                objTransactionrow.SetAdjustAmountNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.AdjustmentAmount != null))
		    {
		        if(objTransactionrow.IsAdjustAmountNull() || !(objTransaction.TransactionInfo.AdjustmentAmount).Equals(MappingUtils.convertDecimalToAmount(objTransactionrow.AdjustAmount,"USD")))
		        {
                	// The object's AdjustmentAmount is written to the AdjustAmount column.
                	objTransactionrow.AdjustAmount = (decimal) objTransaction.TransactionInfo.AdjustmentAmount.Value;
		        }
		    }

		    //ConvertedAdjustAmount value
		    if((objTransaction.TransactionInfo == null || objTransaction.TransactionInfo.ConvertedAdjustmentAmount == null) && (!objTransactionrow.IsConvertedAdjustAmountNull()))
		    {
                objTransactionrow.SetConvertedAdjustAmountNull();
		    }
		    else if((objTransaction.TransactionInfo != null && objTransaction.TransactionInfo.ConvertedAdjustmentAmount != null))
		    {
		        if(objTransactionrow.IsConvertedAdjustAmountNull() || !(objTransaction.TransactionInfo.ConvertedAdjustmentAmount).Equals(MappingUtils.convertDecimalToAmount(objTransactionrow.ConvertedAdjustAmount,"USD")))
		        {
                	// ConvertedAdjustmentAmount goes to ConvertedAdjustAmount under the same
                	// amount rules.
                	objTransactionrow.ConvertedAdjustAmount = (decimal) objTransaction.TransactionInfo.ConvertedAdjustmentAmount.Value;
		        }
		    }

		    //BuyerID value
		    if (objTransaction.BuyerID == null && !objTransactionrow.IsBuyerIDNull())
		    {
                 objTransactionrow.SetBuyerIDNull();
		    }
		    else if( objTransaction.BuyerID != null)
		    {
		        // BuyerID is the last column written; it is compared with ordinal string Equals
		        // first.
		        if (objTransactionrow.IsBuyerIDNull() || (!objTransaction.BuyerID.Equals(objTransactionrow.BuyerID)))
		        {
		             objTransactionrow.BuyerID=objTransaction.BuyerID; 
		        }
		    }
        
		}
		#endregion
	}
}
