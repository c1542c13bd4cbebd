/*
 * Presents the calculated-shipping columns of a shipping-details entity as typed properties. Each
 * getter reads the wrapped entity and each setter writes straight back to it, converting types on
 * the way. Dimensions are stored as double and exposed as decimal. The irregular flag is stored as
 * an int. Each weight is split into a value column and a unit column.
 */
using System;
using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.TypeClasses {
	using Convert = System.Convert;
	public class CalculatedShippingRateType {
		/// <summary>
		/// Every property reads and writes this entity, so a null entity makes any property access
		/// throw NullReferenceException.
		/// </summary>
		private ShippingdetailsEntity _ShippingDetails;

		public CalculatedShippingRateType(ShippingdetailsEntity x_ShippingDetails) {
			this._ShippingDetails = x_ShippingDetails;
		}
		public string OriginatingPostalCode {
			get { return _ShippingDetails.CSR_OriginatingPostalCode; }
			set { _ShippingDetails.CSR_OriginatingPostalCode = value; }
		}
		public decimal PackageDepth {
			// Casting a double to decimal throws OverflowException for NaN, infinity or values
			// beyond the decimal range. Setting and reading back can also lose precision through
			// the double round trip.
			get { return (decimal)_ShippingDetails.CSR_PackageDepth; }
			set { _ShippingDetails.CSR_PackageDepth = (double)value; }
		}
		public decimal PackageLength {
			get { return (decimal)_ShippingDetails.CSR_PackageLength; }
			set { _ShippingDetails.CSR_PackageLength = (double)value; }
		}
		public decimal PackageWidth {
			get { return (decimal)_ShippingDetails.CSR_PackageWidth; }
			set { _ShippingDetails.CSR_PackageWidth = (double)value; }
		}
		public decimal PackagingHandlingCosts {
			get { return _ShippingDetails.CSR_PackageHandlingCosts; }
			set { _ShippingDetails.CSR_PackageHandlingCosts = value; }
		}
		public bool ShippingIrregular {
			// Any non-zero stored int reads as true. Setting the property stores 1 for true and 0
			// for false.
			get { return Convert.ToBoolean(_ShippingDetails.CSR_ShippingIrregular); }
			set { _ShippingDetails.CSR_ShippingIrregular = Convert.ToInt32(value); }
		}
		public MeasureType WeightMajor {
			get {
				// Each read builds a new MeasureType from the two columns. Changing the returned
				// object's Value or unit therefore leaves the entity untouched; assign a
				// MeasureType back through the setter instead.
				return new MeasureType() {
					Value = (decimal)_ShippingDetails.CSR_WeightMajor,
					unit = _ShippingDetails.CSR_WeightMajorUnit			// Unit des Majors
				};
			}
			set {
				_ShippingDetails.CSR_WeightMajor = (double)value.Value;			// Wert des Majors
				_ShippingDetails.CSR_WeightMajorUnit = value.unit;		//	Unit des Majors
			}
		}
		public MeasureType WeightMinor {
			get {
				return new MeasureType() {
					Value = (decimal)_ShippingDetails.CSR_WeightMinor,					// Minor
					unit = _ShippingDetails.CSR_WeightMinorUnit			// Unit des Minor
				};
			}
			set {
				_ShippingDetails.CSR_WeightMinor = (double)value.Value;				// Wert des Minors
				_ShippingDetails.CSR_WeightMinorUnit = value.unit;		//	Unit des Minors
			}
		}
		public string LengthUnit {
			get { return _ShippingDetails.CSR_PackageLengthUnit; }
			set { _ShippingDetails.CSR_PackageLengthUnit = value; }
		}
	}
}
