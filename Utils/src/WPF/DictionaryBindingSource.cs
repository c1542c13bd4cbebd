using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Utils.WPF
{
	/// <summary>
	///   Diese Klasse dient zur einfachen Verwendung eines Strings als Key im XamDataTree.
	///   Der Key soll ein String sein, der sich eindeutig für jeden Knoten generieren lässt.</summary>
	/// <typeparam name="TKey"></typeparam>
	/// <typeparam name="TValue"></typeparam>
	public class DictionaryBindingSource<TKey, TValue>
	{
		public DictionaryBindingSource()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DictionaryBindingSource(Dictionary<TKey, TValue> x_Data)
		{
		}

		private Dictionary<TKey, TValue> _Data;

		/// <summary>
		/// The class implements no INotifyPropertyChanged, so bindings are not refreshed when Data
		/// or an entry changes.
		/// </summary>
		public Dictionary<TKey, TValue> Data
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(Dictionary<TKey, TValue>);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// WPF binding paths such as [Name] reach this indexer. The text in the brackets becomes
		/// the key, converted to TKey.
		/// </summary>
		public TValue this[TKey key]
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(TValue);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}
	}

	/// <summary>
	///   Diese Klasse dient zur einfachen Verwendung eines Strings als Key im XamDataTree.
	///   Der Key soll ein String sein, der sich eindeutig für jeden Knoten generieren lässt.
	///   Der Value kann ein beliebiges Object sein.</summary>
	public class DictionaryBindingSourceStringObject : DictionaryBindingSource<string, object>
	{
		/// <summary>
		/// XAML cannot create a closed generic type as a resource. This subclass fixes the type
		/// arguments and offers a parameterless constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DictionaryBindingSourceStringObject()
		{
		}
	}
}
