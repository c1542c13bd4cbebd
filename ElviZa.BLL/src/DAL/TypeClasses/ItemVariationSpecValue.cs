/*
 * Holds one named value of a variation, and sorts values by comparing their names ordinally, so
 * the order is case-sensitive and ignores culture.
 */
using System;
using Utils.DataManipulation;


namespace ElviZa.DAL.TypeClasses
{
	public class ItemVariationSpecValue : SerializeableObject, IComparable<ItemVariationSpecValue>
	{
		private string _sValueName;

		public ItemVariationSpecValue()
		{
		}

		public ItemVariationSpecValue(string x_ValueName)
		{
			_sValueName = x_ValueName;
		}
		public string ValueName
		{
			get
			{
				return _sValueName;
			}
			set
			{
				_sValueName = value;
			}
		}

		public int CompareTo(ItemVariationSpecValue other)
		{
			// Ordinal order compares character codes, so "Blue" sorts before "black"; a null
			// ValueName sorts before any string.
			return String.Compare( this.ValueName , other.ValueName , StringComparison.Ordinal );
		}
	}
	
}
