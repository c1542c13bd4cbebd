/*
 * Wraps an EbayuserEntity, exposing its UserType as an enum, a joined shipping name and two
 * supplier settings. Both supplier settings live in one serialized column, SUP_AdditionalData,
 * read through GetSupplierAdditionalData and written through SetSupplierAdditionalData. Each
 * access to a supplier property deserializes the column anew, and each supplier setter rewrites
 * the whole column.
 */
using System;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using Utils.DataManipulation;
using ElviZa.DAL.DatabaseSpecific;
using System.Xml.Serialization;

namespace ElviZa.BLL.Wrapper {
	public partial class EbayuserWrapper : EntityWrapperBase {
		public EbayuserWrapper(EbayuserEntity x_Entity) : base(x_Entity) {
		}


		/// <summary>
		/// XmlElement maps the base-typed settings to the element name "BratavanSettings". Only the
		/// BratavanSupplierConnectorSettings subtype can be written or read through this property.
		/// </summary>
		public class SupplierAdditionalData : SerializeableObject {

			[XmlElement("BratavanSettings", typeof(BratavanSupplierConnectorSettings))]
			public SupplierConnectorSettingsBase SupplierConnectorSettings { get; set; }

			public SupplierConnectorType SupplierOrderAutoTransferConnectorType { get; set; } // Supplier-Type
		}


		/// <summary>
		/// disambiguates Entity
		/// </summary>
		private EbayuserEntity _EntityResolved => _Entity as EbayuserEntity;

		/// <summary>
		/// Direct casts both ways; the setter stores the enum as int.
		/// </summary>
		public EbayUsersUserType UserTypeResolved {
			get { return (EbayUsersUserType)_EntityResolved.UserType; }
			set { _EntityResolved.UserType = (int)value; }
		}

		/// <summary>
		/// Joins first and last name with a single space through JoinNonEmptyStrings.
		/// </summary>
		public string ShippingFullname
			=>  StringExtension.JoinNonEmptyStrings(" ", _EntityResolved.ShippingDocumentFirstName, _EntityResolved.ShippingDocumentLastName);

		public string GetUserTypeCaption(bool x_Plural = false) {
			return Translator.GetEbayUserTypeCaption(UserTypeResolved, x_Plural);
		}

		public SupplierConnectorType SupplierConnectorType {
			get { return ((SupplierConnectorType)GetSupplierAdditionalData().SupplierOrderAutoTransferConnectorType); }
			// Read-modify-write: the current blob is loaded first, so the connector settings
			// stored beside the type are kept when the column is rewritten.
			set {
				var a = GetSupplierAdditionalData();
				a.SupplierOrderAutoTransferConnectorType = value;
				SetSupplierAdditionalData(a);
			}
		}
		public SupplierConnectorSettingsBase SupplierConnectorSettings {
			get { return GetSupplierAdditionalData().SupplierConnectorSettings; }
			// Same read-modify-write as SupplierConnectorType, so the stored connector type
			// survives this write.
			set {
				var a = GetSupplierAdditionalData();
				a.SupplierConnectorSettings = value;
				SetSupplierAdditionalData(a);
			}
		}

		/// <summary>
		/// Never returns null: a logged deserialization error or a null result yields an empty
		/// SupplierAdditionalData.
		/// </summary>
		private SupplierAdditionalData GetSupplierAdditionalData() {
			SupplierAdditionalData d = null;
			try {
				d = Serializer.Deserialize<SupplierAdditionalData>(_EntityResolved.SUP_AdditionalData);
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing GetSupplierAdditionalData: " + _EntityResolved.SUP_AdditionalData, ex);
			}
			if (d == null) {
				d = new SupplierAdditionalData();
			}
			return d;
		}

		private void SetSupplierAdditionalData(SupplierAdditionalData x_AdditionalData) {
			_EntityResolved.SUP_AdditionalData = Serializer.Serialize(x_AdditionalData);
		}


	}
}
