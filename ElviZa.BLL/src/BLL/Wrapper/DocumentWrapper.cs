/*
 * Wraps a DocumentEntity, with enum views of its short type and return columns and typed access to
 * two text columns of serialized data, ShippingApiData and ShippingTermsData. Both deserializing
 * getters build a fresh object on each call and never return null: errors are logged and a default
 * object is returned instead. Changes to a returned object reach the entity only when it is passed
 * back to the matching Set method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;
using Utils.DataTypes;
using ElviZa.DAL;
using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using System.Runtime.InteropServices.ComTypes;
using ElviZa.Config.Data;

namespace ElviZa.BLL.Wrapper {
	public partial class DocumentWrapper : EntityWrapperBase {
		public DocumentWrapper(DocumentEntity x_Entity) : base(x_Entity) {
		}


		#region Inner Classes

		/// <summary>
		/// Parcel tracking data for an order, stored in ShippingApiData; the constructor gives it
		/// an empty parcel list.
		/// </summary>
		public class OrderShipmentApiData : SerializeableObject {
			public class OrderParcel {
				public string TrackingNr { get; set; }
				public string Carrier { get; set; }
				public string CarrierRefCode { get; set; }
				public string ConnectorID { get; set; }
			}

			public OrderShipmentApiData() {
				Parcels = new List<OrderParcel>();
			}

			public List<OrderParcel> Parcels { get; set; }
		}

		
		
		/// <summary>
		/// Delivery preferences for a document, serialized into ShippingTermsData.
		/// </summary>
		public class DocumentShippingTerms : SerializeableObject {
			public DateRange PreferredDeliveryTimeFrame { get; set; }

			/// <summary>
			/// Deprecated, but kept for backward compatibility
			/// </summary>
			public DateTime PreferredDeliveryDate { get; set; }
			public string PreferredDeliveryLocation { get; set; }
			public string PreferredDeliveryNeighborName { get; set; }
			public string PreferredDeliveryNeighborAddress { get; set; }
		}

		#endregion

		/// <summary>
		/// disambiguates Entity
		/// </summary>
		private DocumentEntity _EntityResolved => _Entity as DocumentEntity;

		/// <summary>
		/// Direct casts both ways; a stored short with no matching DocumentType comes back as an
		/// unnamed enum value.
		/// </summary>
		public DocumentType DocumentTypeResolved {
			get { return (DocumentType)_EntityResolved.DocumentType; }
			set { _EntityResolved.DocumentType = (short)value; }
		}


		public string GetDocumentTypeCaption(bool x_Plural = false) {
			return ElviZa.BLL.Managers.OrderManager.GetDocumentTypeCaption(DocumentTypeResolved, x_Plural);
		}

		/// <summary>
		/// Same direct short casts as DocumentTypeResolved, for the return reason and intent
		/// columns.
		/// </summary>
		public ReturnedOrderReason ReturnedOrderReason {
			get { return (ReturnedOrderReason)_EntityResolved.ReturnedOrderReason; }
			set { _EntityResolved.ReturnedOrderReason = (short)value; }
		}
		public ReturnedOrderIntent ReturnedOrderIntent {
			get { return (ReturnedOrderIntent)_EntityResolved.ReturnedOrderIntent; }
			set { _EntityResolved.ReturnedOrderIntent = (short)value; }
		}
		

		public OrderShipmentApiData GetShippingApiData() {
			OrderShipmentApiData d = null;
			try {
				// A failing deserialization leaves d null, so the default object below is
				// returned.
				d = (OrderShipmentApiData)Serializer.Deserialize(_EntityResolved.ShippingApiData, typeof(OrderShipmentApiData));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing Document ShippingApiData: " + _EntityResolved.ShippingApiData, ex);
			}
			if (d == null) {
				d = new OrderShipmentApiData();
			}
			return d;
		}

		public void SetShippingApiData(OrderShipmentApiData x_Data) {
			_EntityResolved.ShippingApiData = Serializer.Serialize(x_Data);
		}

		public DocumentShippingTerms GetShippingTerms() {
			DocumentShippingTerms t = null;
			try {
				// An InvalidCastException means the text deserialized into another type; it is
				// swallowed without logging, and empty terms are returned.
				t = (DocumentShippingTerms)Serializer.Deserialize(_EntityResolved.ShippingTermsData, typeof(DocumentShippingTerms));
			} catch (InvalidCastException ) {
				//old deprecated structure DocumentShippingTerms
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing Document ShippingTerms: " + _EntityResolved.ShippingTermsData, ex);
			}
			if (t == null) {
				t = new DocumentShippingTerms();
			}
			return t;
		}

		public void SetShippingTerms(DocumentShippingTerms x_Terms) {
			_EntityResolved.ShippingTermsData = Serializer.Serialize(x_Terms);
		}
	}
}
