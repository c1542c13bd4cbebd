namespace ElviZa.BLL
{
	/// <summary>
	/// Implements a hashtable object exposing all keys as <see cref="String"/> and all values as type <see cref="PaymentImportSetting"/>. 
	/// </summary>
	public class PaymentImportSettingHashtable : System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable, System.ICloneable
	{
		/// <summary>
		/// Gets the inner hash.
		/// </summary>
		protected global::System.Collections.Hashtable innerHash;
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable() {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(global::ElviZa.BLL.PaymentImportSettingHashtable original) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(global::System.Collections.IDictionary dictionary) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(int capacity) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(global::System.Collections.IDictionary dictionary, float loadFactor) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(global::System.Collections.IHashCodeProvider codeProvider, global::System.Collections.IComparer comparer) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(int capacity, int loadFactor) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(global::System.Collections.IDictionary dictionary, global::System.Collections.IHashCodeProvider codeProvider, global::System.Collections.IComparer comparer) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(int capacity, global::System.Collections.IHashCodeProvider codeProvider, global::System.Collections.IComparer comparer) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(global::System.Collections.IDictionary dictionary, float loadFactor, global::System.Collections.IHashCodeProvider codeProvider, global::System.Collections.IComparer comparer) {}
		/// <summary>
		/// Instantiates a new instance of <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		public PaymentImportSettingHashtable(int capacity, float loadFactor, global::System.Collections.IHashCodeProvider codeProvider, global::System.Collections.IComparer comparer) {}
		/// <summary>
		/// Returns an enumerator that iterates through the <see cref="PaymentImportSetting"/>.
		/// </summary>
		/// <returns>An <see cref="PaymentImportSettingHashtableEnumerator"/> for the entire <see cref="PaymentImportSettingHashtable"/>.</returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::ElviZa.BLL.PaymentImportSettingHashtableEnumerator GetEnumerator()
		{
			return null;
		}
		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="IDictionaryEnumerator"/> object that can be used to iterate through the collection.</returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		global::System.Collections.IDictionaryEnumerator global::System.Collections.IDictionary.GetEnumerator()
		{
			return null;
		}
		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <returns>An <see cref="IEnumerator"/> object that can be used to iterate through the collection.</returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			return null;
		}
		/// <summary>
		/// Removes the <see cref="PaymentImportSetting"/> with the specified key from the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Remove(global::System.String key)
		{
		}
		/// <summary>
		/// Removes the element with the specified key from a <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void global::System.Collections.IDictionary.Remove(global::System.Object key)
		{
		}
		/// <summary>
		/// Determines whether the <see cref="PaymentImportSettingHashtable"/> contains a specific key.
		/// </summary>
		/// <param name="key">The key element to locate.</param>
		/// <returns>
		/// 	<c>true</c> if the <see cref="PaymentImportSettingHashtable"/> contains an element with the specified key; otherwise, <c>false</c>.
		/// </returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool Contains(global::System.String key)
		{
			return true;
		}
		/// <summary>
		/// Determines whether a <see cref="PaymentImportSettingHashtable"/> contains a specific key.
		/// </summary>
		/// <param name="key">The key element to locate.</param>
		/// <returns>
		/// 	<c>true</c> if the <see cref="PaymentImportSettingHashtable"/> contains an element with the specified key; otherwise, <c>false</c>.
		/// </returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		bool global::System.Collections.IDictionary.Contains(global::System.Object key)
		{
			return true;
		}
		/// <summary>
		/// Removes all elements from the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Clear()
		{
		}
		/// <summary>
		/// Adds an element with the specified key and value to the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <param name="key">The <see cref="String"/> key of the element to add.</param>
		/// <param name="value">The <see cref="PaymentImportSetting"/> value of the element to add.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Add(global::System.String key, global::ElviZa.BLL.PaymentImportSetting value)
		{
		}
		/// <summary>
		/// Adds an element with the specified key and value to the <see cref="PaymentImportSettingHashtable"/>. 
		/// </summary>
		/// <param name="key">The key of the element to add.</param>
		/// <param name="value">The value of the element to add.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void global::System.Collections.IDictionary.Add(global::System.Object key, global::System.Object value)
		{

		}
		/// <summary>
		/// Gets whether the <see cref="PaymentImportSettingHashtable"/> is read-only.
		/// </summary>
		/// <returns>true if the collection is read-only; otherwise, false.</returns>
		public bool IsReadOnly
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return true;
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="PaymentImportSetting"/> with the specified key.
		/// </summary>
		public global::ElviZa.BLL.PaymentImportSetting this[global::System.String key]
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		/// <summary>
		/// Gets or sets the element with the specified key.
		/// </summary>
		object global::System.Collections.IDictionary.this[global::System.Object key]
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
			}
		}
		/// <summary>
		/// Gets an ICollection containing the values in the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <returns>An ICollection containing the values in the <see cref="PaymentImportSettingHashtable"/>.</returns>
		public global::System.Collections.ICollection Values
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
		/// <summary>
		/// Gets an ICollection containing the keys of the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <returns>An ICollection containing the keys of the <see cref="PaymentImportSettingHashtable"/>.</returns>
		public global::System.Collections.ICollection Keys
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
		/// <summary>
		/// Gets a value indicating whether the <see cref="PaymentImportSettingHashtable"/> has a fixed size.
		/// </summary>
		/// <returns>true if the <see cref="PaymentImportSettingHashtable"/> has a fixed size; otherwise, false.</returns>
		public bool IsFixedSize
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return true;
			}
		}
		/// <summary>
		/// Copies the elements of the <see cref="PaymentImportSettingHashtable"/> into a one-dimensional Array instance at the specified index.
		/// </summary>
		/// <param name="array">The one-dimensional Array that is the destination of the elements copied from <see cref="PaymentImportSettingHashtable"/>. The Array must have zero-based indexing.</param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CopyTo(global::System.Array array, int index)
		{
		}
		/// <summary>
		/// Gets a value indicating whether access to the <see cref="PaymentImportSettingHashtable"/> is synchronized (thread-safe).
		/// </summary>
		/// <returns>true if access to the <see cref="PaymentImportSettingHashtable"/> is synchronized (thread-safe); otherwise, false.</returns>
		public bool IsSynchronized
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return true;
			}
		}
		/// <summary>
		/// Gets the number of elements contained in the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <returns>The number of elements contained in the <see cref="PaymentImportSettingHashtable"/>.</returns>
		public int Count
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return 0;
			}
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <returns>An object that can be used to synchronize access to the <see cref="PaymentImportSettingHashtable"/>.</returns>
		public object SyncRoot
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
		/// <summary>
		/// Creates a shallow copy of the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <returns>A shallow copy of the <see cref="PaymentImportSettingHashtable"/>.</returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::ElviZa.BLL.PaymentImportSettingHashtable Clone()
		{
			return null;
		}
		/// <summary>
		/// Creates a shallow copy of the <see cref="PaymentImportSettingHashtable"/>.
		/// </summary>
		/// <returns>A shallow copy of the <see cref="PaymentImportSettingHashtable"/>.</returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		object global::System.ICloneable.Clone()
		{
			return null;
		}
		/// <summary>
		/// Determines whether the <see cref="PaymentImportSettingHashtable"/> contains a specific key.
		/// </summary>
		/// <param name="key">The key to locate.</param>
		/// <returns>
		/// 	<c>true</c> if the <see cref="PaymentImportSettingHashtable"/> contains an element with the specified key; otherwise, <c>false</c>.
		/// </returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool ContainsKey(global::System.String key)
		{
			return true;
		}
		/// <summary>
		/// Determines whether the <see cref="PaymentImportSettingHashtable"/> contains a specific value.
		/// </summary>
		/// <param name="value">The <see cref="PaymentImportSetting"/> value to locate.</param>
		/// <returns>
		/// 	<c>true</c> if the <see cref="PaymentImportSettingHashtable"/> contains an element with the specified value; otherwise, <c>false</c>.
		/// </returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool ContainsValue(global::ElviZa.BLL.PaymentImportSetting value)
		{
			return true;
		}
		/// <summary>
		/// Returns a new Hashtable object that synchronizes access to the specified PaymentImportSettingHashtable.
		/// </summary>
		/// <param name="nonSync">The PaymentImportSettingHashtable object to synchronize.</param>
		/// <returns>A synchronized Hashtable object.</returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::ElviZa.BLL.PaymentImportSettingHashtable Synchronized(global::ElviZa.BLL.PaymentImportSettingHashtable nonSync)
		{
			return null;
		}
		/// <summary>
		/// The inner Hashtable. 
		/// </summary>
		internal global::System.Collections.Hashtable InnerHash
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				return null;
			}
		}
	}
	/// <summary>
	/// Implements an enumerator for a PaymentImportSettingHashtable object, which is strongly typed to PaymentImportSetting.
	/// </summary>
	public class PaymentImportSettingHashtableEnumerator : global::System.Collections.IDictionaryEnumerator, global::System.Collections.IEnumerator
	{
		global::System.Collections.IDictionaryEnumerator innerEnumerator;
		/// <summary>
		/// Initializes a new instance of the <see cref="PaymentImportSettingHashtableEnumerator"/> class.
		/// </summary>
		/// <param name="enumerable">The PaymentImportSettingHashtable to enumerate.</param>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal PaymentImportSettingHashtableEnumerator(global::ElviZa.BLL.PaymentImportSettingHashtable enumerable)
		{

		}

		/// <summary>
		/// Gets the key of the item at the current position of the enumerator.
		/// </summary>
		public global::System.String Key {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
		}


		/// <summary>
		/// Gets the key of the item at the current position of the enumerator.
		/// </summary>
		global::System.Object global::System.Collections.IDictionaryEnumerator.Key {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
		}


		/// <summary>
		/// Gets the PaymentImportSetting of the item at the current position of the enumerator.
		/// </summary>
		public global::ElviZa.BLL.PaymentImportSetting Value {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
		}


		/// <summary>
		/// Gets the value of the item at the current position of the enumerator.
		/// </summary>
		global::System.Object global::System.Collections.IDictionaryEnumerator.Value {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
		}


		/// <summary>
		/// Gets both the key and the value of the item at the current position of the enumerator.
		/// </summary>
		public global::System.Collections.DictionaryEntry Entry {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return default(global::System.Collections.DictionaryEntry); }
		}


		/// <summary>
		/// Sets the enumerator to its initial position, which is before the first element in the collection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Reset()
		{
		}


		/// <summary>
		/// Advances the enumerator to the next element of the collection.
		/// </summary>
		/// <returns>
		/// true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.
		/// </returns>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool MoveNext()
		{
			return true;
		}


		/// <summary>
		/// Gets the current element in the collection.
		/// </summary>
		/// <returns>The current element in the collection.</returns>
		public object Current {
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return null; }
		}
	}
}
