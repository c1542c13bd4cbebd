using System;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using System.Data.SqlClient;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;



namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Returns a list with the Keys of booststock infos for an TransactionBookstatus Entity + the StockLocation of the entity.
	/// </summary>
	public class BookStockInfo : IListLabelDataProviderItem
	{
		private Hashtable _ht;
	

		/// <summary>
		/// Initializes a BookStockInfo obj with the fields of the given book status.
		/// </summary>
		/// <param name="x_BookStatus">TransactionBookStatusEntity</param>
		public BookStockInfo(TransactionBookStatusEntity x_BookStatus)
		{
			// The table is created before the null check, so a null booking status gives an empty
			// table and every lookup returns null.
			_ht = new Hashtable();

			if (x_BookStatus == null)
			{
				return;
			}

			for (int i = 0; i < x_BookStatus.Fields.Count; i++)
			{
				IEntityField2 field = x_BookStatus.Fields[i];
				_ht[field.Name] = field.CurrentValue;
			}
		}


		/// <summary>
		/// Gets the value of the field at a given index position for ListLabel.
		/// </summary>
		/// <param name="x_Key">Key for value.</param>
		public object Get(string x_Key)
		{
			return _ht[x_Key];
		}


		/// <summary>
		/// Gets the value of the field at a given index position for ListLabel.
		/// </summary>
		/// <param name="x_Key">Key for value.</param>
		public int GetInt(string x_Key)
		{
			// Unboxing a missing key or a non-Int32 value throws. The typed properties below
			// behave the same way.
			return ((Int32)_ht[x_Key]);
		}


		/// <summary>
		/// Gets the value of the field at a given index position for ListLabel.
		/// </summary>
		/// <param name="x_Key">Key for value.</param>
		public string GetString(string x_Key)
		{
			// Throws when the key is missing or its value is null.
			return (_ht[x_Key].ToString());
		}


		public string StockLocationKey
		{
			get
			{
				return (string)_ht["StockLocationKey"];
			}
		}

		public int StockLocationDBID
		{
			get
			{
				return ((Int32)_ht["StockLocationDBID"]);
			}
		}


		public int StockBooked
		{
			get
			{
				return ((Int32)_ht["StockBooked"]);
			}
		}


		public int StockReserved
		{
			get
			{
				return ((Int32)_ht["StockReserved"]);
			}
		}


		public int Stock
		{
			get
			{
				return ((Int32)_ht["Stock"]);
			}
		}

		/// <summary>
		/// Returns the hashtable that holds the keys and values for booksstock + the stocklocationkey.
		/// </summary>
		public Hashtable GetValuesByKey()
		{
			return _ht;
		}
	}
}
