/*
 * A list of ICustomCategory built on IList. It has typed Add, Insert, Remove, Contains, IndexOf
 * and CopyTo, AddRange from an array or another collection, and a new indexer that returns
 * ICustomCategory.
 */
namespace eBay.SDK.Model
{
	public interface ICustomCategoryCollection : System.Collections.IList
	{
		#region Interface "ICustomCategoryCollection"

		#region Methodes

		int Add(ICustomCategory value);

		void AddRange(ICustomCategory[] items);

		void AddRange(ICustomCategoryCollection items);

		bool Contains(ICustomCategory value);

		void CopyTo(ICustomCategory[] array, int index);

		int IndexOf(ICustomCategory value);

		void Insert(int index, ICustomCategory value);

		ICustomCategory ItemAt(int index);

		int ItemCount();

		void Remove(ICustomCategory value);

		#endregion
		#region Properties

		new ICustomCategory this[int index] { set; get; }

		#endregion
		#endregion
	}
}
