using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// Contains code for creating the GetWrapper() extension onto the StockItemRelationEntity
	/// </summary>
	public static class StockItemRelationExtensions
	{
		/// <summary>
		/// Extension on StockItemRelationEntity
		/// </summary>
		/// <param name="x_StockItemRelation">StockItemRelationEntity to get the wrapped variant from</param>
		/// <returns>A wrapped variant of the StockItemRelationEntity</returns>
		public static StockItemRelationWrapper GetWrapper(this StockItemRelationEntity x_StockItemRelation)
		{
			// Each call wraps the relation entity in a new object, so comparing two wrappers by
			// reference finds them different.
			return (new StockItemRelationWrapper(x_StockItemRelation));
		}
	}
}
