/*
 * A list of IResource built on IList, with typed Add, Insert, Remove and search members, a new
 * typed indexer, ItemAt and ItemCount, and AddRange from an array or another collection.
 */
namespace eBay.SDK.Integration
{
	public interface IResourceCollection : System.Collections.IList
	{
		#region Interface "IResourceCollection"

		#region Methodes

		int Add(IResource value);

		void AddRange(IResource[] items);

		void AddRange(IResourceCollection items);

		bool Contains(IResource value);

		void CopyTo(IResource[] array, int index);

		int IndexOf(IResource value);

		void Insert(int index, IResource value);

		IResource ItemAt(int index);

		int ItemCount();

		void Remove(IResource value);

		#endregion
		#region Properties

		new IResource this[int index] { set; get; }

		#endregion
		#endregion
	}
}
