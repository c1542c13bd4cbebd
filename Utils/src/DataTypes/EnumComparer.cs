using System;
using System.Collections;

namespace Utils.DataTypes
{
	/// <summary>
	/// Compare method in sorted order.
	/// </summary>
	public class EnumComparer : IComparer
	{
		/// <summary>
		/// Compare method in sorted order.
		/// </summary>
		/// <param name="x">An Enum object containing a value to be compared.</param>
		/// <param name="y">An Enum object containing a value to be compared.</param>
		/// <returns>A signed number indication the relative values of this instance and the value parameter.</returns>
		public int Compare(Object x, Object y)
		{
			return 0;
		}
	}
}
