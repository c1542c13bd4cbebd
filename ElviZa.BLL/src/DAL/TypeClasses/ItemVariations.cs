using System;
using System.Collections.Generic;
using System.Linq;
using Utils.DataManipulation;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.DAL.TypeClasses
{
	/// <summary>
	/// Custom Type Class, as per LLBLGen documentation: "Typed classes are sent through entities. To create a typed class,
	/// create a POCO file with a single class having the same name and namespace as the typed list or view it's used with."
	/// </summary>
	public class ItemVariations : SerializeableObject
	{
		private List<ItemVariationInstance> _VariationInstances = null;
		public List<ItemVariationInstance> VariationInstances
		{
			get { return _VariationInstances; }
			set { _VariationInstances = value; }
		}

		private List<ItemVariationSpec> _VariationSpecs = null;
		public List<ItemVariationSpec> VariationSpecs
		{
			get { return _VariationSpecs; }
			set { _VariationSpecs = value; }
		}

		/// <summary>
		/// Returns the spec already present under this name instead of adding a duplicate.
		/// </summary>
		public ItemVariationSpec AddVariationSpec(string x_VariationName)
		{
			return (AddVariationSpec(x_VariationName, true));
		}

		public ItemVariationSpec AddVariationSpec(string x_VariationName, bool x_ReturnExisting)
		{
			ItemVariationSpec vVariationSpec = GetVariationSpec(x_VariationName);

			// An existing spec is always returned here, so the flag does not change the result.
			if (vVariationSpec != null)
			{
				return (vVariationSpec);
			}

			vVariationSpec = new ItemVariationSpec()
			{
				VariationName = x_VariationName,
				Values = new List<ItemVariationSpecValue>()
			};

			// The spec list is created on first use when it is still null.
			if (this.VariationSpecs == null)
			{
				this.VariationSpecs = new List<ItemVariationSpec>();
			}
			this.VariationSpecs.Add(vVariationSpec);

			return (vVariationSpec);
		}

		/// <summary>
		/// Builds the variations from instance keys, one key per instance in the form
		/// "Name=Value|Name=Value": each pair adds its value to the spec of that name and to the instance.
		/// </summary>
		public static ItemVariations FromStrings(IEnumerable<string> x_VariationKeys)
		{
			ItemVariations vVariations = new ItemVariations()
			{
				VariationSpecs = new List<ItemVariationSpec>(),
				VariationInstances = new List<ItemVariationInstance>()
			};

			foreach (string vKey in x_VariationKeys ?? Enumerable.Empty<string>())
			{
				ItemVariationInstance vInstance = new ItemVariationInstance() { Values = new List<ItemVariationInstanceValue>() };

				foreach (string vPair in (vKey ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int vIndex = vPair.IndexOf('=');
					string vName = vIndex < 0 ? vPair : vPair.Substring(0, vIndex);
					string vValue = vIndex < 0 ? "" : vPair.Substring(vIndex + 1);

					ItemVariationSpec vSpec = vVariations.AddVariationSpec(vName);
					if (vSpec.Values.All(x_Value => x_Value.ValueName != vValue))
						vSpec.Values.Add(new ItemVariationSpecValue(vValue));

					vInstance.Values.Add(new ItemVariationInstanceValue() { Key = vName, Value = vValue });
				}

				vVariations.VariationInstances.Add(vInstance);
			}

			return (vVariations);
		}

		public ItemVariationSpec GetVariationSpec(string x_VariationName)
		{
			if (this.VariationSpecs == null)
			{
				return (null);
			}

			foreach (ItemVariationSpec vVariationSpec in this.VariationSpecs)
			{
				// Names match case-sensitively, so "Color" and "color" are separate specs.
				if (vVariationSpec.VariationName == x_VariationName)
				{
					return (vVariationSpec);
				}
			}

			return (null);
		}

		/// <summary>
		/// eBay requires the variationpictures to specify the same fieldname as the main variation group
		/// </summary>
		/// <returns></returns>
		public string GetVariationSpecNameForEbayPictureUpload()
		{
			// Only the first spec counts; reordering specs changes the name used for picture
			// upload.
			if (VariationSpecs == null || VariationSpecs.Count < 1 || VariationSpecs[0] == null)
				return (null);

			return (VariationSpecs[0].VariationName);
		}

		public Dictionary<string, List<int>> GetImageDBIDsByVariationValue(string x_VariationName, int x_MaxImagesPerValue)
		{
			Dictionary<string, List<int>> vResultDictionary = new Dictionary<string, List<int>>();

			// Throws when VariationInstances is null or an instance has no Values list.
			foreach (ItemVariationInstance vVariationInstance in this.VariationInstances)
			{
				ItemVariationInstanceValue vInstanceSpecValue = vVariationInstance.Values.FirstOrDefault((x_VariationValue) => (x_VariationValue.Key == x_VariationName));
				if (vInstanceSpecValue == null)
				{
					continue;
				}

				//Inject a new or existing vResultDictionary item depending on the existance of our variation
				List<int> vVariationItemDBIDs = null;
				// Every value found gets an entry, even one with no images, so it appears in the
				// result with an empty list.
				if (vResultDictionary.ContainsKey(vInstanceSpecValue.Value))
				{
					vVariationItemDBIDs = vResultDictionary[vInstanceSpecValue.Value];
				}
				else
				{
					vVariationItemDBIDs = new List<int>();
					vResultDictionary.Add(vInstanceSpecValue.Value, vVariationItemDBIDs);
				}

				//Check if image DBIDs are set, else skip
				if (vVariationInstance.ImageDBIDs == null || vVariationInstance.ImageDBIDs.Count < 1)
				{
					continue;
				}

				//Add StockItem image keys
				foreach (int vImageDBID in vVariationInstance.ImageDBIDs)
				{
					// The cap applies per value across all instances; with cap 2 and instances
					// holding images {1,2} and {3} for "Red", "Red" keeps only 1 and 2.
					if (vVariationItemDBIDs.Count >= x_MaxImagesPerValue)
					{ //Enough images
						break;
					}

					// Images shared between instances are counted once.
					if (vVariationItemDBIDs.Contains(vImageDBID))
					{
						continue;
					}

					vVariationItemDBIDs.Add(vImageDBID);
				}
			}

			return (vResultDictionary);
		}

		/// <summary>
		/// Gets the variation specifications as a name value list collection
		/// </summary>
		/// <returns></returns>
		public eBay.Service.Core.Soap.NameValueListTypeCollection GetVariationSpecNameValueListCollection()
		{
			eBay.Service.Core.Soap.NameValueListTypeCollection vNVLTCollection = new eBay.Service.Core.Soap.NameValueListTypeCollection();

			// A null spec list gives an empty collection rather than failing.
			if (this.VariationSpecs == null)
			{ //No Variation Specifications set
				return (vNVLTCollection);
			}

			foreach (ItemVariationSpec vVariationSpec in this.VariationSpecs)
			{
				eBay.Service.Core.Soap.NameValueListType vNVLT = new eBay.Service.Core.Soap.NameValueListType();
				vNVLT.MaximumValues = vVariationSpec.MaxValues;
				vNVLT.Name = vVariationSpec.VariationName;
				vNVLT.Source = eBay.Service.Core.Soap.NameValueListSourceCodeType.ItemSpecific;
				// Throws when a spec's value list is null; specs built by AddVariationSpec always
				// have one.
				vNVLT.Value = new eBay.Service.Core.Soap.StringCollection(vVariationSpec.Values.Select(x_Value => x_Value.ValueName));

				vNVLTCollection.Add(vNVLT);
			}

			return (vNVLTCollection);
		}
	}
}
