/*
 * Formats string key/value pairs, in the dictionary's enumeration order, as "key = value" joined
 * by ", ", for example "Color = Red, Size = M"; DisplayText returns the same text.
 */
using System;
using System.Linq;
using Utils.DataTypes;

namespace ElviZa.BLL.Shared
{
	public class StockItemVariationInstanceValueCaseInsensitiveDictionary : SerializableDictionary<string, string>
	{
        public string DisplayText
        {
            get
            {
                return ToString();
            }
        }

		public override string ToString()
		{
			return String.Join(", ", this.Select(x => String.Format("{0} = {1}", x.Key, x.Value)).ToArray());
		}
	}
}
