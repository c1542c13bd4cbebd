/*
 * A list of ITemplate built on IList. Its new indexer hides IList's object indexer, so callers get
 * an ITemplate without a cast, and typed overloads cover adding, searching and removing.
 */
namespace eBay.SDK.Integration
{
	public interface ITemplateCollection : System.Collections.IList
	{
		#region Interface "ITemplateCollection"

		#region Methodes

		int Add(ITemplate value);

		void AddRange(ITemplate[] items);

		void AddRange(ITemplateCollection items);

		bool Contains(ITemplate value);

		void CopyTo(ITemplate[] array, int index);

		int IndexOf(ITemplate value);

		void Insert(int index, ITemplate value);

		ITemplate ItemAt(int index);

		int ItemCount();

		void Remove(ITemplate value);

		#endregion
		#region Properties

		new ITemplate this[int index] { set; get; }

		#endregion
		#endregion
	}
}
