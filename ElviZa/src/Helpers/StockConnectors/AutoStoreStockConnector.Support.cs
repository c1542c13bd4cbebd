using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using NVelocity.App;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.Sys;

// What AutoStoreStockConnector uses: its constructor, settings, preview form, the shipping-note filter, DAOs and
// extensions.
namespace ElviZa.Helpers.StockConnectors
{
	public partial class AutoStoreStockConnector
	{
		/// <summary>The connector of an AutoStore stock; its settings are read from the stock when it sends or imports.</summary>
		public AutoStoreStockConnector(StockEntity x_Stock, StatusPublisherHelper x_Sph) : base(x_Stock, x_Sph)
		{
			_VE = new VelocityEngine();
			_VE.Init();
		}

		/// <summary>The stock's supplier (StockEntity.SupplierDBID), fetched when asked.</summary>
		private EbayuserEntity _Supplier
		{
			get
			{
				EbayuserEntity y_Supplier = new EbayuserEntity(_Stock.SupplierDBID);
				using (DataAccessAdapter y_Adapter = new DataAccessAdapter())
					y_Adapter.FetchEntity(y_Supplier);
				return y_Supplier;
			}
		}

		/// <summary>A shipping note of customized goods: one of its lines names the SKU of a customize result.</summary>
		private bool IsCustomizeResult(DocumentEntity x_ShippingNote)
		{
			return x_ShippingNote.Transactions.Any(t => !string.IsNullOrEmpty(t.CustomizeResultSku));
		}

		/// <summary>The value, or the nearest bound of [x_Min, x_Max] it lies outside of.</summary>
		private static int NearestFeasible(int x_Value, int x_Min, int x_Max)
		{
			return Math.Min(Math.Max(x_Value, x_Min), x_Max);
		}
	}

	/// <summary>
	/// The shipping settings of an application (or of a sub-client of it) by key, as the older configuration kept
	/// them. The program stores none and nothing fills them: every value reads null (so a test mode is off) and a
	/// template's Settings are empty.
	/// </summary>
	public static class FinanceSettings
	{
		private static readonly Dictionary<string, Dictionary<string, string>> _Values = new Dictionary<string, Dictionary<string, string>>();

		public static Dictionary<string, string> Values(string x_ApplicationId)
		{
			if (!_Values.TryGetValue(x_ApplicationId, out Dictionary<string, string> y_Values))
				_Values[x_ApplicationId] = y_Values = new Dictionary<string, string>();
			return y_Values;
		}

		public static string ValueOf(string x_ApplicationId, string x_Key)
		{
			Values(x_ApplicationId).TryGetValue(x_Key, out string y_Value);
			return y_Value;
		}
	}

	/// <summary>The application whose settings apply where a document names no sub-client: this installation's one.</summary>
	public static class ClientSettings
	{
		public static string ApplicationId => string.Empty;
	}

	/// <summary>A window that shows a text (the SQL a template made, when the shipping test mode is on).</summary>
	public class PreviewForm : Form
	{
		private readonly TextBox _Text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

		public PreviewForm()
		{
			Controls.Add(_Text);
		}

		public void SetDataAndShow(string x_Data, bool x_Modal)
		{
			_Text.Text = x_Data;
			if (x_Modal)
				ShowDialog();
			else
				Show();
		}
	}

	/// <summary>
	/// The older named text filters the connector hands its DAOs: "Filter_Only_Document_Nr = 'nr'" (the shipping
	/// notes of that number) and "Where_only_Storage_Shipping_Note_Nr = 'nr'" (a parcel of the shipping note of that
	/// number). Both name a document number (OrderNr).
	/// </summary>
	internal static class StorageFilter
	{
		public static IPredicate DocumentNr(string x_Filter, string x_Name)
		{
			int y_Pos = x_Filter.IndexOf('=');
			if (y_Pos < 0 || x_Filter.Substring(0, y_Pos).Trim() != x_Name)
				throw new NotSupportedException(x_Filter);
			string y_Literal = x_Filter.Substring(y_Pos + 1).Trim();
			return DocumentFields.OrderNr == y_Literal.Substring(1, y_Literal.Length - 2).Replace("''", "'");
		}
	}

	public class ParcelDAO
	{
		public void GetMultiUnfiltered(EntityCollection<DocumentEntity> x_ShippingNotes, string x_Filter)
		{
			using (DataAccessAdapter y_Adapter = new DataAccessAdapter())
				y_Adapter.FetchEntityCollection(x_ShippingNotes, new RelationPredicateBucket(StorageFilter.DocumentNr(x_Filter, "Filter_Only_Document_Nr")));
		}

		/// <summary>The first parcel of the shipping note the filter names; null when it has none.</summary>
		public ParcelEntity GetSingleUnfiltered(string x_Filter)
		{
			RelationPredicateBucket y_Bucket = new RelationPredicateBucket(StorageFilter.DocumentNr(x_Filter, "Where_only_Storage_Shipping_Note_Nr"));
			y_Bucket.Relations.Add(ParcelEntity.Relations.DocumentEntityUsingShippingNoteDBID);
			EntityCollection<ParcelEntity> y_Parcels = new EntityCollection<ParcelEntity>();
			using (DataAccessAdapter y_Adapter = new DataAccessAdapter())
				y_Adapter.FetchEntityCollection(y_Parcels, y_Bucket, 1, new SortExpression(ParcelFields.ID | SortOperator.Ascending));
			return y_Parcels.FirstOrDefault();
		}

		public bool SaveEntityUnfiltered(ParcelEntity x_Parcel)
		{
			using (DataAccessAdapter y_Adapter = new DataAccessAdapter())
				return y_Adapter.SaveEntity(x_Parcel);
		}
	}

	public class DocumentDAO
	{
		public bool SaveEntityUnfiltered(DocumentEntity x_Document, bool x_RefetchAfterSave, bool x_Recurse)
		{
			using (DataAccessAdapter y_Adapter = new DataAccessAdapter())
				return y_Adapter.SaveEntity(x_Document, x_RefetchAfterSave, x_Recurse);
		}
	}

	public class TransactionsDAO
	{
		/// <summary>Sets the named member of each given line to the value and saves the lines.</summary>
		public void UpdateValueByListOrderNr(EntityCollection<TransactionsEntity> x_Lines, string x_Member, string x_Value)
		{
			var y_Member = typeof(TransactionsEntity).GetProperty(x_Member) ?? throw new ArgumentException("TransactionsEntity has no member " + x_Member, nameof(x_Member));
			foreach (TransactionsEntity y_Line in x_Lines)
				y_Member.SetValue(y_Line, x_Value);
			using (DataAccessAdapter y_Adapter = new DataAccessAdapter())
				y_Adapter.SaveEntityCollection(x_Lines);
		}
	}

	public static class AutoStoreStockConnectorExtensions
	{
		/// <summary>The items in pieces of x_Size (the last one may be shorter).</summary>
		public static IEnumerable<T[]> Chunk<T>(this IEnumerable<T> x_Items, int x_Size)
		{
			List<T> y_Chunk = new List<T>(x_Size);
			foreach (T y_Item in x_Items)
			{
				y_Chunk.Add(y_Item);
				if (y_Chunk.Count == x_Size)
				{
					yield return y_Chunk.ToArray();
					y_Chunk.Clear();
				}
			}
			if (y_Chunk.Count > 0)
				yield return y_Chunk.ToArray();
		}

		/// <summary>A new entity collection holding the given entities.</summary>
		public static TCollection CreateNewCollection<TCollection>(this IEnumerable<IEntity2> x_Entities) where TCollection : class, IEntityCollection2
		{
			IEntityCollection2 y_Collection = new EntityCollection();
			y_Collection.AddRange(x_Entities);
			return (TCollection)y_Collection;
		}

		public static SqlDataAdapter Adapter(this SqlCommand x_Command)
		{
			return new SqlDataAdapter(x_Command);
		}
	}
}
