using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the FilterEntity
	/// </summary>
	public static class FilterWrapperExtension
	{
		/// <summary>
		/// Extension on FilterEntity
		/// </summary>
		/// <param name="x_Filter">Filter to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the Filter</returns>
		public static FilterWrapper GetWrapper(this FilterEntity x_Filter)
		{
			// A fresh wrapper is returned each time; the filter entity itself is passed through
			// unchanged.
			return (new FilterWrapper(x_Filter));
		}
	}
}
