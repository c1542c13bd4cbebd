using System;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Casts of stored values to numbers: null, empty or unreadable values give 0.
	/// </summary>
	public static class LongCast
	{
		public static int IntCast(object x_Value)
		{
			if (x_Value == null || x_Value == DBNull.Value)
				return 0;
			int iValue;
			return int.TryParse(Convert.ToString(x_Value).Trim(), out iValue) ? iValue : 0;
		}
	}
}
