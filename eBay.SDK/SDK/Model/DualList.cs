/*
 * Typed list contracts for int and string values. Both extend IList with typed overloads and a new
 * indexer that hides IList's object indexer.
 */
namespace eBay.SDK.Model
{
	#region Interfaces

	public interface IIntCollection : System.Collections.IList
	{
		#region Methodes

		int Add(int value);

		void AddRange(int[] items);

		void AddRange(IIntCollection items);

		bool Contains(int value);

		void CopyTo(int[] array, int index);

		int IndexOf(int value);

		void Insert(int index, int value);

		int ItemAt(int index);

		int ItemCount();

		void Remove(int value);

		#endregion
		#region Properties

		new int this[int index] { set; get; }

		#endregion
	}

	public interface IStringCollection : System.Collections.IList
	{
		#region Interface "IStringCollection"

		#region Methodes

		int Add(string value);

		void AddRange(string[] items);

		void AddRange(IStringCollection items);

		/// <summary>
		/// Compared with IIntCollection, IStringCollection adds AddUnique and the two ToString
		/// forms.
		/// </summary>
		int AddUnique(string value);

		bool Contains(string value);

		void CopyTo(string[] array, int index);

		int IndexOf(string value);

		void Insert(int index, string value);

		string ItemAt(int index);

		int ItemCount();

		void Remove(string value);

        /// <summary>
        /// ToString is redeclared with new, and a second form takes a demiliter string.
        /// </summary>
        new string ToString();

		string ToString(string demiliter);

		#endregion
		#region Properties

		new string this[int index] { set; get; }

		#endregion
		#endregion
	}

	#endregion //#region Interfaces
}
