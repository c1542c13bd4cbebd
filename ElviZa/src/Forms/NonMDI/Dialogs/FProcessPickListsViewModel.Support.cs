// The names FProcessPickLists and its view model call (the older pick-list layer's static calls,
// its helpers, the image placeholder and text lookups), built over this generation's
// PickListManager.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms.NonMDI.Dialogs
{
	/// <summary>
	/// The older pick-list layer's static calls over this generation's PickListManager.
	/// </summary>
	public static class PickListManager
	{
		/// <summary>
		/// The older layer kept the lists it made uncommitted until they were processed or the next was asked for; this
		/// generation's CreateNextPickLists saves each list (Pending) as it makes it, so no list of the workflow waits to be
		/// committed.
		/// </summary>
		public static void CommitUnchangedPickLists(int x_WorkflowDBID)
		{
		}

		/// <summary>
		/// The list is done: PickListManager.CompletePickList (Completed, finished now).
		/// </summary>
		public static void CommitPickList(PickListEntity x_PickList)
		{
			new ElviZa.BLL.Managers.PickListManager(null).CompletePickList(x_PickList);
		}
	}

	/// <summary>
	/// Processing of a pick list's items.
	/// </summary>
	public static class PickListHelper
	{
		/// <summary>
		/// Records the picked quantity of the item: Picked when it is the item's whole quantity, Processing while less is
		/// picked; the item is saved.
		/// </summary>
		public static void ProcessPickItem(PickItemEntity x_PickItem, int x_QuantityPicked)
		{
			x_PickItem.QuantityPicked = x_QuantityPicked;
			x_PickItem.StatusID = (short)(x_QuantityPicked >= x_PickItem.Quantity ? PickItemState.Picked : PickItemState.Processing);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.SaveEntity(x_PickItem, true);
			}
		}

		/// <summary>
		/// Puts the list back as it was made: its stored items Pending with nothing picked, the list Pending.
		/// </summary>
		public static void ResetPickList(PickListEntity x_PickList)
		{
			EntityCollection<PickItemEntity> items = new ElviZa.BLL.Managers.PickListManager(null).LoadPickItemsForPickListID(x_PickList.ID);
			foreach (PickItemEntity item in items)
			{
				item.QuantityPicked = 0;
				item.StatusID = (short)PickItemState.Pending;
			}
			x_PickList.StatusID = (short)PickListState.Pending;

			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.SaveEntityCollection(items);
				adapter.SaveEntity(x_PickList, true);
			}
		}

		/// <summary>
		/// Whether any stored item of the list is picked in part or in whole.
		/// </summary>
		public static bool AreAnyPickItemsProcessed(PickListEntity x_PickList)
		{
			return new ElviZa.BLL.Managers.PickListManager(null).LoadPickItemsForPickListID(x_PickList.ID)
				.Any(i => i.QuantityPicked > 0 || i.StatusID == (short)PickItemState.Processing || i.StatusID == (short)PickItemState.Picked || i.StatusID == (short)PickItemState.Complete);
		}
	}

	/// <summary>
	/// The older model's store and carrier of a pick list. This database keeps them on the list's shipping notes
	/// (DocumentEntity): the first one's order source, synchronizer and the carrier and shipping type it was sent with.
	/// </summary>
	public static class PickListStoreAndCarrier
	{
		/// <summary>
		/// A store (Name) on a selling platform (ComPlatform.Name).
		/// </summary>
		public class StoreInfo
		{
			public string Name { get; set; }
			public NamedItem ComPlatform { get; set; }
		}

		/// <summary>
		/// A carrier (Name) and its shipping service (Service.Name).
		/// </summary>
		public class CarrierInfo
		{
			public string Name { get; set; }
			public NamedItem Service { get; set; }
		}

		public class NamedItem
		{
			public string Name { get; set; }
		}

		/// <summary>
		/// The store of the list's first order: its OrderSourceText. No code of the program names a connector or
		/// synchronizer by the order's ConnectorOrSynchronizerID, so the platform is named by the order source too.
		/// </summary>
		public static StoreInfo ComStore(this PickListEntity x_PickList)
		{
			DocumentEntity order = GetFirstDocument(x_PickList);
			string source = order?.OrderSourceText;
			return new StoreInfo { Name = source, ComPlatform = new NamedItem { Name = source } };
		}

		/// <summary>
		/// The carrier of the list's first shipping note: ShippingCarrierUsed, its service ShippingTypeUsed.
		/// </summary>
		public static CarrierInfo ShipmentCarrier(this PickListEntity x_PickList)
		{
			DocumentEntity note = GetFirstDocument(x_PickList);
			return new CarrierInfo { Name = note?.ShippingCarrierUsed, Service = new NamedItem { Name = note?.ShippingTypeUsed } };
		}

		/// <summary>
		/// The first of the list's shipping notes: those the list holds (a list just made), else those stored with the
		/// list's ID (lowest ApAppId first); null when there is none.
		/// </summary>
		private static DocumentEntity GetFirstDocument(PickListEntity x_PickList)
		{
			if (x_PickList.Document.Count > 0)
			{
				return x_PickList.Document[0];
			}

			EntityCollection<DocumentEntity> documents = new EntityCollection<DocumentEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(DocumentFields.PickListDBID == (int)x_PickList.ID);
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(documents, filter, 1, new SortExpression(DocumentFields.ApAppId | SortOperator.Ascending));
			}
			return documents.FirstOrDefault();
		}
	}
}

namespace ElviZa.Connectors.Exports
{
	/// <summary>
	/// Images of exports.
	/// </summary>
	public static class ImageExport
	{
		/// <summary>
		/// A blank placeholder picture (PNG) for rows whose own picture is not shown.
		/// </summary>
		public static byte[] GenerateDummyImageData()
		{
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (MemoryStream stream = new MemoryStream())
			{
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}
	}
}

namespace Utils
{
	/// <summary>
	/// Conversions of the values the WPF rows show.
	/// </summary>
	public static class Converters
	{
		/// <summary>
		/// A copy of the bytes (null stays null).
		/// </summary>
		public static byte[] ByteArrayToByteArray(byte[] x_Bytes)
		{
			return x_Bytes == null ? null : (byte[])x_Bytes.Clone();
		}
	}

	/// <summary>
	/// Texts by key.
	/// </summary>
	public static class LocalizationManager
	{
		/// <summary>
		/// The text of x_Key in the application's string resources (ElviZa.Controls.Translator.GetText; null when they
		/// hold none).
		/// </summary>
		public static string Translate(string x_Key)
		{
			return ElviZa.Controls.Translator.GetText(x_Key);
		}
	}
}
