namespace ElviZa.Config.Data
{
	using System;
	using System.Collections.Generic;

	using eBay.Service.Core.Soap;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.DAL.FactoryClasses;
	using ElviZa.DAL.HelperClasses;
	using ElviZa.DAL.TypeClasses;
	using Utils.DataTypes;

	/// <summary>
	/// Holds all data for a country regarding taxes. 
	/// </summary>
	[Serializable]
	public class CountryTaxData : Utils.DataManipulation.SerializeableObject
	{
		/// <summary>
		/// use the EU tax rates for this country from a certain date, depending on the date. 
		/// </summary>
		bool m_IsActive = false;

		/// <summary>
		/// Not set by the parameterless constructor, so it stays at the enum's default value until
		/// assigned.
		/// </summary>
		CountryCodeType m_Country;

		string m_SellerVatID;

		DateTime m_DateFrom;

		DateTime m_DontApproveOrderFrom;
		/// <summary>
		/// Keyed by the database id of the tax class type, not the tax class entity id, so two
		/// entities of the same type share one rate.
		/// </summary>
		SerializableDictionary<int, double> m_VatPercentByTaxClassDBID;
		string m_ShippingOriginWarehouseCodeAdditionalMapping;

		/// <summary>
		/// Required for serialization
		/// </summary>
		public CountryTaxData()
		{
		}

		/// <summary>
		/// Copy constructor; a null source leaves all fields at their defaults.
		/// </summary>
		public CountryTaxData(CountryTaxData x_Other)
		{
			CopyFrom(x_Other);
		}
		public bool IsActive
		{
			get
			{
				return m_IsActive;
			}
			set
			{
				m_IsActive = value;
			}
		}

		public CountryCodeType Country
		{
			get
			{
				return m_Country;
			}
			set
			{
				m_Country = value;
			}
		}

		public string SellerVatID
		{
			get
			{
				return m_SellerVatID;
			}
            set
            {
                m_SellerVatID = value;
            }
        }

		public DateTime DateFrom
		{
			get
			{
				return m_DateFrom;
			}
			set
			{
				m_DateFrom = value;
			}
		}

		public DateTime DontApproveOrderFrom
		{
			get
			{
				return m_DontApproveOrderFrom;
			}
			set
			{
				m_DontApproveOrderFrom = value;
			}
		}

		public SerializableDictionary<int, double> VatPercentByTaxClassDBID
		{
			get
			{
				return m_VatPercentByTaxClassDBID;
			}
			set 
			{
				m_VatPercentByTaxClassDBID = value;
			}
		}

		/// <summary>
		/// For every shipping provider in Studio, there exists a WarehouseCode (for example: DE_DHL;DE_UPS)
		/// For the OriginWarehouseCode, there also exists an entry for the shipment provider and the 
		/// OriginWarehouseCode that should be there (for example, if the order has no assigned OriginWarehouse, or the OriginWarehouse is not set for US): DE_DHL=EU45410003-USD;DE_UPS=EU45410004-USD
		/// Additional rules for OriginWarehouse mapping can be assigned here (for example:DE_DHL=EU45410003-USD,EU45410004-USD;DE_UPS=EU45410004-USD,EU45410008-USD)
		/// </summary>
		public string ShippingOriginWarehouseCodeAdditionalMapping
        {
			get
			{
				return this.m_ShippingOriginWarehouseCodeAdditionalMapping;
			}
			set
			{
				this.m_ShippingOriginWarehouseCodeAdditionalMapping = value;
			}
        }

		/// <summary>
		/// The country's own VAT rates by tax class (VatPercentByTaxClassDBID, made on first use);
		/// a class without an entry takes its default rate (TaxClassDefaultVAT).
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public SerializableDictionary<int, double> TaxClassVAT
		{
			get
			{
				if (m_VatPercentByTaxClassDBID == null)
				{
					m_VatPercentByTaxClassDBID = new SerializableDictionary<int, double>();
				}
				return m_VatPercentByTaxClassDBID;
			}
		}

		/// <summary>
		/// The default VAT rate of each tax class for this country, by tax class DB id; set by whoever
		/// shows the rates, not stored.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Dictionary<int, double> TaxClassDefaultVAT { get; set; } = new Dictionary<int, double>();

		/// <summary>
		/// A new CountryTaxData with the values of x_Left, overwritten by those of x_Right (CopyFrom).
		/// </summary>
		public static CountryTaxData operator +(CountryTaxData x_Left, CountryTaxData x_Right)
		{
			CountryTaxData l_Result = new CountryTaxData(x_Left);
			l_Result.CopyFrom(x_Right);
			return l_Result;
		}

		/// <summary>
		/// Creates the dictionary on first use. Setting the same tax class type again overwrites
		/// the earlier rate.
		/// </summary>
		public void SetVatPercent(TaxClassEntity x_TaxClass, double x_VatPercent)
		{
			if(m_VatPercentByTaxClassDBID == null)
			{
				m_VatPercentByTaxClassDBID = new SerializableDictionary<int, double>();
			}

			m_VatPercentByTaxClassDBID[((TaxClassTypeEnum)x_TaxClass.TaxClassType).GetDbId()] = x_VatPercent;
		}

		/// <summary>
		/// Returns 0 both when no rates exist and when this tax class type has none, so a missing
		/// rate cannot be told apart from a 0% rate.
		/// </summary>
		public double GetVatPercent(TaxClassEntity x_TaxClass)
		{
			if(m_VatPercentByTaxClassDBID == null)
			{
				return 0;
			}

			if (m_VatPercentByTaxClassDBID.ContainsKey(((TaxClassTypeEnum)x_TaxClass.TaxClassType).GetDbId()))
			{
				return m_VatPercentByTaxClassDBID[((TaxClassTypeEnum) x_TaxClass.TaxClassType).GetDbId()];
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Null input is ignored and leaves this instance unchanged.
		/// </summary>
		public void CopyFrom(CountryTaxData x_CountryTaxData)
		{
			if (x_CountryTaxData == null)
			{
				return;
			}

			m_IsActive = x_CountryTaxData.m_IsActive;
			m_Country = x_CountryTaxData.m_Country;
			m_SellerVatID = x_CountryTaxData.m_SellerVatID;
			m_DateFrom = x_CountryTaxData.m_DateFrom;
			m_DontApproveOrderFrom = x_CountryTaxData.m_DontApproveOrderFrom;
			m_ShippingOriginWarehouseCodeAdditionalMapping = x_CountryTaxData.m_ShippingOriginWarehouseCodeAdditionalMapping;

			// The rate dictionary is rebuilt entry by entry, so later changes to either instance's
			// rates do not affect the other. A null source dictionary stays null here rather than
			// becoming empty.
			if (x_CountryTaxData.m_VatPercentByTaxClassDBID == null)
			{
				m_VatPercentByTaxClassDBID = null;
			}
			else
			{
				m_VatPercentByTaxClassDBID = new SerializableDictionary<int, double>();
				foreach (KeyValuePair<int, double> l_Entry in x_CountryTaxData.m_VatPercentByTaxClassDBID)
				{
					m_VatPercentByTaxClassDBID[l_Entry.Key] = l_Entry.Value;
				}
			}
		}
	}
}
