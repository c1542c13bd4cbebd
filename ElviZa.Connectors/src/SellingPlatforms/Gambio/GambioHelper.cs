/*
 * Turns unit names into numeric IDs from a caller-supplied lookup, lists alternative spellings for
 * two area units, and computes a base price from a sale price and unit counts. GetGambioUnitID
 * first tries a fixed table of alternative names and then the name itself, returning 0 when
 * neither is found. GetBasicPrice delegates to GetBasicPriceFactor, which yields a factor only
 * when both unit names are identical, so a price in one unit is never converted into another.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.Connectors.SellingPlatforms.Gambio
{
	public class GambioHelper
	{
		public static int GetGambioUnitID(string x_Unitname, Dictionary<string, int> x_AvailableValues)
		{
			// The table is rebuilt on every call and maps incoming unit names to the names
			// expected as keys in x_AvailableValues. Dictionary.Add throws ArgumentException on a
			// repeated key, so any entry whose key is already present must be set through the
			// indexer, as done further down.
			Dictionary<string, string> alternatives = new Dictionary<string, string>();
			alternatives.Add("kastenweise", "Karton");
			// An empty unit name is treated like the carton entry, so items without a unit still
			// resolve when that name is available.
			alternatives.Add("", "Karton");
			alternatives.Add("Bund", "Bündel");
			alternatives.Add("Deckel", "Becher (67cl)");
			alternatives.Add("Flach", "Becher (6,7cl)");

            alternatives.Add("EarthUnitSquareCentimeters", "cm² (square centimetre)");
            alternatives.Add("EarthUnitCentimeters", "cm (centimetre, 1/100 of a metre)");
            alternatives.Add("хранени", "Aufbewahrungseinheit"); 
			alternatives.Add("Гумен чувал", "Gummi-Beutel");
            alternatives.Add("трапец", "Trapez");
			alternatives.Add("комплект", "Kit");
			alternatives.Add("комплект(и)", "Satz (Sets)");
			alternatives.Add("топка", "Ball");
            alternatives.Add("Гарнитур", "Garnitur");
            alternatives.Add("чифт", "Paar");

            alternatives.Add("п", "pzl");
            alternatives.Add("pz", "pzl");

            //Russian VPE Variations
            alternatives.Add("штука", "Stk");
            // Overwrites the value added earlier for the same key; calling Add here would throw.
            alternatives["комплект"] = "Satz";
            alternatives.Add("рулон", "lf. m");
            alternatives.Add("часть", "Teil");
            alternatives.Add("мешок", "Gummi-Beutel");
            alternatives["чифт"] = "Paar";
            alternatives.Add("упаковка", "Verpackung");
            alternatives.Add("пара", "Paar");

            alternatives.Add("Handtücher", "Handtuch");

            // The mapped name wins over the raw name, and the raw name is tried only when the
            // mapping is missing or not available. For example, "Bund" returns the ID of "Bündel"
            // if present, else the ID of "Bund", else 0. A null x_Unitname makes ContainsKey throw
            // ArgumentNullException.
            if (alternatives.ContainsKey(x_Unitname) && x_AvailableValues.ContainsKey(alternatives[x_Unitname]))
			{
				return x_AvailableValues[alternatives[x_Unitname]];
			}
			if (x_AvailableValues.ContainsKey(x_Unitname))
			{
				return x_AvailableValues[x_Unitname];
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Only checks for emptiness and never reads the dictionary: any non-empty name, including
		/// null, returns 1, and "" returns 0.
		/// </summary>
		public static int GetGambioVPEUnitID(string x_Unitname, Dictionary<string, int> x_AvailableValues)
		{
			if (x_Unitname != "")
				return 1;
			else
				return 0;
		}

		/// <summary>
		/// Matching is exact and case-sensitive, and the input itself comes first in each list.
		/// Callers must handle null for every other name.
		/// </summary>
		public static List<string> GetUnitNameAlternatives(string x_Unitname)
		{
			if (x_Unitname == "square centimetres")
			{
				return new List<String>() { "square centimetres", "cm²", "sq. cm.", "sqcm", "cm^2" };
			}
			else if (x_Unitname == "square millimetres")
			{
				return new List<String>() { "square millimetres", "mm²", "sq. mm", "sqmm", "mm^2" };
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Example: price 5, 250 units sold, base 1000 of the same unit gives factor 4 and a base
		/// price of 20. If the factor is 0, 0 is returned.
		/// </summary>
		public static decimal GetBasicPrice(decimal x_Price, decimal x_UnitsPerSoldItem, decimal x_UnitsForBasicPrice, string x_UnitnameForBasicPrice, string x_Unitname)
		{
			decimal basicPrice = (decimal)0;

			decimal basicPriceFactor = ElviZa.Connectors.SellingPlatforms.Gambio.GambioHelper.GetBasicPriceFactor(x_UnitsPerSoldItem, x_UnitsForBasicPrice, x_UnitnameForBasicPrice, x_Unitname);
			// A factor of 0 signals that the unit names differ or that there are zero units per
			// item.
			if (basicPriceFactor != 0)
			{
				basicPrice = x_Price * basicPriceFactor;
			}

			return basicPrice;
		}

		/// <summary>
		/// Comparison with == is ordinal and case-sensitive, so "kg" and "g" give 0 because no
		/// conversion is done. Example: 100 units per item and a base of 1000 gives 10, while a
		/// base of 1000 over 3 units gives 333.33… as a decimal quotient.
		/// </summary>
		public static decimal GetBasicPriceFactor(decimal x_UnitsPerSoldItem, decimal x_UnitsForBasicPrice, string x_UnitnameForBasicPrice, string x_Unitname)
		{
			decimal lo_Factor = (decimal)0;

			if (x_UnitnameForBasicPrice == x_Unitname && x_UnitsPerSoldItem != 0)
			{
				lo_Factor = x_UnitsForBasicPrice / x_UnitsPerSoldItem;
			}

			return lo_Factor;
		}
	}
}
