using System.Collections.Generic;
using Utils.DataManipulation;

namespace ElviZa.DAL.TypeClasses
{
	public partial class ItemVariationSpec : SerializeableObject
	{

		private List<ItemVariationSpecValue> _lValues;
		private string _sVariationName;

		public string VariationName
		{
			get
			{
				return _sVariationName;
			}
			set
			{
				_sVariationName = value;
			}
		}

		public List<ItemVariationSpecValue> Values
		{
			get
			{
				return _lValues;
			}
			set
			{
				_lValues = value;
			}
		}

		public bool IsDefaultSpecForPictures { get; set; }

		/// <summary>
		/// Most values a listing may pick for this variation (eBay's MaximumValues); 0 when not set.
		/// </summary>
		public int MaxValues { get; set; }

		public override string ToString()
		{
			// Returns null when VariationName is unset, so display code that shows this object may
			// get a null label.
			return VariationName;
		}
	}
}
