using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.MercantecBridge.Enums;

// The barcode (GTIN) types, used in one place: the external product ID types a variation
// instance offers (Controls/Items/ItemVariations/VariationInstanceList.cs, FillExternalProductIDTypeCombobox).
namespace ElviZa.MercantecBridge.Enums
{
	public enum eGTINType
	{
		UNKNOWN,
		EAN,
		UPC,
		ISBN
	}
}

namespace ElviZa.MercantecBridge
{
	public class BarcodeType
	{
		public eGTINType eGTINType;
		public string cName;
	}

	public static class MercantecBridge
	{
		/// <summary>
		/// One entry per GTIN type, named as the type (UNKNOWN included; callers filter it).
		/// </summary>
		public static readonly List<BarcodeType> BarcodeTypes =
			Enum.GetValues(typeof(eGTINType)).Cast<eGTINType>().Select(t => new BarcodeType { eGTINType = t, cName = t.ToString() }).ToList();
	}
}
