/*
 * A list of IProperty built on IList. It adds typed overloads, a new indexer that hides IList's
 * object indexer, and AddRange from either an array or another collection.
 */
namespace eBay.SDK.Integration
{
	public interface IPropertyCollection : System.Collections.IList
	{
		#region Interface "IPropertyCollection"

		#region Methodes

		int Add(IProperty value);

		void AddRange(IProperty[] items);

		void AddRange(IPropertyCollection items);

		bool Contains(IProperty value);

		void CopyTo(IProperty[] array, int index);

		int IndexOf(IProperty value);

		void Insert(int index, IProperty value);

		IProperty ItemAt(int index);

		int ItemCount();

		void Remove(IProperty value);

		#endregion
		#region Properties

		new IProperty this[int index] { set; get; }

		#endregion
		#endregion
	}
}
