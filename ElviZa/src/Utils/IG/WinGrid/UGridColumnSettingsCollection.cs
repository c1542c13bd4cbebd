/*
 * Declares a strongly typed list of UGridColumnSettings that implements the non-generic IList and
 * ICloneable, plus three private sealed subclasses, ReadOnlyList, SyncList and UniqueList, and a
 * private Enumerator. Each subclass keeps a reference to another collection in its _collection
 * field. Each subclass overrides every virtual member of the base, so a call through a base-typed
 * variable runs the subclass body. Non-virtual members and the explicit interface implementations
 * are not overridden, so on a subclass instance they run the base bodies against the subclass
 * object itself. The base keeps its state in _array, _count and a non-serialized _version, and the
 * Enumerator holds its own collection, version and index.
 */
namespace Utils.IG.WinGrid
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using Remotesoft;
	
	/// <summary>
	/// Serves as a custom strong typed collection for <see cref="Utils.IG.WinGrid.UGridColumnSettings" />.
	/// </summary>
	[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
	[ Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true ) ]
	public class UGridColumnSettingsCollection : IList, ICloneable
	{
		#region Internal Type: Enumerator
		
		/// <summary>
		/// Private nested enumerator that implements both IUGridColumnSettingsEnumerator and the
		/// non-generic IEnumerator. As a nested type it can read the private fields and call the
		/// private helpers of UGridColumnSettingsCollection. Callers outside this class can reach
		/// it only through those two interfaces.
		/// </summary>
		[Serializable]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		private sealed class Enumerator : IUGridColumnSettingsEnumerator, IEnumerator
		{
			#region Fields

			/// <summary>
			/// Being readonly, this reference can be set only in the constructor, so an enumerator
			/// stays tied to one collection for its whole life.
			/// </summary>
			private readonly UGridColumnSettingsCollection _collection;

			/// <summary>
			/// Also readonly, so the version number it holds is fixed when the enumerator is
			/// constructed and cannot change during iteration.
			/// </summary>
			private readonly int _version;

			/// <summary>
			/// The only mutable field of the enumerator. MoveNext and Reset are the members that
			/// can change it.
			/// </summary>
			private int _index;

			#endregion

			#region Construction

			/// <summary>
			/// [Convenience Syntax]
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			internal Enumerator( UGridColumnSettingsCollection collection )
			{
			}
			
			#endregion

			#region Properties/Indexers/Events
			/// <summary>
			/// [Convenience Syntax]
			/// </summary>
			public UGridColumnSettings Current
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}	
			}
			
			#endregion
			#region Methods

			/// <summary>
			/// [Convenience Syntax]
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			public bool MoveNext()
			{
				return false;
			}
			
			/// <summary>
			/// [Convenience Syntax]
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			public void Reset()
			{
			}
		
			#endregion
			#region Implementation: IEnumerator

			/// <summary>
			/// An explicit IEnumerator implementation, so code that sees the object only as
			/// IEnumerator gets this object-typed Current rather than the UGridColumnSettings-typed
			/// one above.
			/// </summary>
			object IEnumerator.Current
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}
			
			#endregion
		}
		
		#endregion
		#region Internal Type: List

		/// <summary>
		/// Wrapper subclass that stores another collection in _collection and overrides every
		/// virtual member of the base. It is private, so outside code can hold it only as a
		/// UGridColumnSettingsCollection. If a virtual member is added to the base without an
		/// override here, calls fall through to the base body, which runs against this wrapper
		/// object and not against _collection.
		/// </summary>
		[Serializable]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		private sealed class ReadOnlyList : UGridColumnSettingsCollection
		{
			#region Fields

			/// <summary>
			/// The collection this wrapper refers to. Unlike the Enumerator's field it is not
			/// readonly.
			/// </summary>
			private UGridColumnSettingsCollection _collection;

			#endregion

			#region Construction

			/// <summary>
			/// Chains to the private Tag constructor, so none of the public base constructor bodies
			/// run for a wrapper.
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			internal ReadOnlyList( UGridColumnSettingsCollection collection ) : base( Tag.Default )
			{
			}

			#endregion

			#region Properties/Indexers/Events

			/// <summary>
			/// Overrides the protected InnerArray, so base code that reads InnerArray on this
			/// instance gets this getter's result.
			/// </summary>
			protected override UGridColumnSettings[] InnerArray
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}

			#region [Regio: Convenience Syntax]

			public override int Capacity
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get { return 0; }
				[MethodImpl( MethodImplOptions.NoInlining )]
				set {}
			}

			public override int Count
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return 0;
				}
			}

			public override bool IsFixedSize
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}
			
			public override bool IsReadOnly
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}
			
			public override bool IsSynchronized
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}

			public override bool IsUnique
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}

			public override UGridColumnSettings this[ int index ]
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
				[MethodImpl( MethodImplOptions.NoInlining )]
				set { }

				#endregion
			}
			
			public override object SyncRoot
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}

			#endregion
			#region Methods

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int Add(UGridColumnSettings value)
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void AddRange(UGridColumnSettingsCollection collection)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void AddRange(UGridColumnSettings[] array)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int BinarySearch( UGridColumnSettings value )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Clear()
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override object Clone()
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void CopyTo( UGridColumnSettings[] array )
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void CopyTo( UGridColumnSettings[] array, int arrayIndex )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override UGridColumnSettings GetByKey(string key)
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override IUGridColumnSettingsEnumerator GetEnumerator()
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int IndexOf( UGridColumnSettings value )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int IndexOfKey( string key )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Insert(int index, UGridColumnSettings value)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Remove( UGridColumnSettings value )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void RemoveAt(int index)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void RemoveRange( int index, int count )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Reverse()
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Reverse( int index, int count )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort()
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort( IComparer comparer )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort(int index, int count, IComparer comparer)
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override UGridColumnSettings[] ToArray()
			{
				return null;
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void TrimToSize()
			{
			}

			#endregion
		}
		
		#endregion
		#region Internal Type: List

		/// <summary>
		/// Wrapper subclass with the same shape as ReadOnlyList: a private sealed subclass holding
		/// another collection and overriding every virtual member of the base. Members that are not
		/// virtual, such as Contains, ContainsKey, the string indexer and the explicit IList
		/// members, are not overridden here and run the base bodies on this instance.
		/// </summary>
		[Serializable]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		private sealed class SyncList : UGridColumnSettingsCollection
		{
			#region Fields

			/// <summary>
			/// The wrapped collection. It is assigned nowhere but inside this class, because the
			/// type is private.
			/// </summary>
			private UGridColumnSettingsCollection _collection;

			/// <summary>
			/// An extra object field that is unique to SyncList and has no counterpart in the other
			/// two wrappers.
			/// </summary>
			private object _root;

			#endregion

			#region Construction

			/// <summary>
			/// Uses base(Tag.Default) like the other wrappers, so it bypasses the public
			/// constructors of the base class.
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			internal SyncList( UGridColumnSettingsCollection collection ) : base( Tag.Default )
			{
			}

			#endregion
			#region Properties/Indexers/Events
			
			/// <summary>
			/// Overrides the protected virtual InnerArray, so base-class code that reads InnerArray
			/// polymorphically sees this result for a SyncList instance.
			/// </summary>
			protected override UGridColumnSettings[] InnerArray
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}

			#region [Regio: Convenience Syntax]

			public override int Capacity
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get { return 0; }
				[MethodImpl( MethodImplOptions.NoInlining )]
				set {}
			}

			public override int Count
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return 0;
				}
			}

			public override bool IsFixedSize
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}
			
			public override bool IsReadOnly
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}
			
			public override bool IsSynchronized
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}

			public override bool IsUnique
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}

			public override UGridColumnSettings this[ int index ]
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
				[MethodImpl( MethodImplOptions.NoInlining )]
				set { }

				#endregion
			}
			
			public override object SyncRoot
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}

			#endregion
			#region Methods

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int Add(UGridColumnSettings value)
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void AddRange(UGridColumnSettingsCollection collection)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void AddRange(UGridColumnSettings[] array)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int BinarySearch( UGridColumnSettings value )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Clear()
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override object Clone()
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void CopyTo( UGridColumnSettings[] array )
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void CopyTo( UGridColumnSettings[] array, int arrayIndex )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override UGridColumnSettings GetByKey(string key)
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override IUGridColumnSettingsEnumerator GetEnumerator()
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int IndexOf( UGridColumnSettings value )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int IndexOfKey( string key )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Insert(int index, UGridColumnSettings value)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Remove( UGridColumnSettings value )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void RemoveAt(int index)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void RemoveRange( int index, int count )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Reverse()
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Reverse( int index, int count )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort()
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort( IComparer comparer )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort(int index, int count, IComparer comparer)
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override UGridColumnSettings[] ToArray()
			{
				return null;
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void TrimToSize()
			{
			}

			#endregion
		}
		
		#endregion
		#region Internal Type: List

		/// <summary>
		/// Third private sealed wrapper. It overrides the same virtual members as the other two and
		/// adds two private CheckUnique overloads of its own.
		/// </summary>
		[Serializable]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		private sealed class UniqueList : UGridColumnSettingsCollection
		{
			#region Fields

			/// <summary>
			/// The wrapped collection, kept in a non-readonly field as in the other wrappers.
			/// </summary>
			private UGridColumnSettingsCollection _collection;

			#endregion

			#region Construction

			/// <summary>
			/// Chains to the private Tag constructor, as ReadOnlyList and SyncList do.
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			internal UniqueList( UGridColumnSettingsCollection collection ) : base( Tag.Default )
			{
			}

			#endregion

			#region Properties/Indexers/Events

			protected override UGridColumnSettings[] InnerArray
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}

			#region [Regio: Convenience Syntax]

			public override int Capacity
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get { return 0; }
				[MethodImpl( MethodImplOptions.NoInlining )]
				set {}
			}

			public override int Count
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return 0;
				}
			}

			public override bool IsFixedSize
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}
			
			public override bool IsReadOnly
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}
			
			public override bool IsSynchronized
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}

			public override bool IsUnique
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return true;
				}
			}

			public override UGridColumnSettings this[ int index ]
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
				[MethodImpl( MethodImplOptions.NoInlining )]
				set { }

				#endregion
			}
			
			public override object SyncRoot
			{
				[MethodImpl( MethodImplOptions.NoInlining )]
				get
				{
					return null;
				}
			}

			#endregion
			#region Methods

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int Add(UGridColumnSettings value)
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void AddRange(UGridColumnSettingsCollection collection)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void AddRange(UGridColumnSettings[] array)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int BinarySearch( UGridColumnSettings value )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Clear()
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override object Clone()
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void CopyTo( UGridColumnSettings[] array )
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void CopyTo( UGridColumnSettings[] array, int arrayIndex )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override UGridColumnSettings GetByKey(string key)
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override IUGridColumnSettingsEnumerator GetEnumerator()
			{
				return null;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int IndexOf( UGridColumnSettings value )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override int IndexOfKey( string key )
			{
				return 0;
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Insert(int index, UGridColumnSettings value)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Remove( UGridColumnSettings value )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void RemoveAt(int index)
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void RemoveRange( int index, int count )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Reverse()
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Reverse( int index, int count )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort()
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort( IComparer comparer )
			{
			}
			
			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void Sort(int index, int count, IComparer comparer)
			{
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override UGridColumnSettings[] ToArray()
			{
				return null;
			}

			[MethodImpl( MethodImplOptions.NoInlining )]
			public override void TrimToSize()
			{
			}

			
			/// <summary>
			/// Private to UniqueList, so only code inside this wrapper can call it, and the base
			/// class and the other wrappers cannot.
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			private void CheckUnique( UGridColumnSettings value )
			{
			}
			
			/// <summary>
			/// Overload that takes a position along with the value. Its signature matches that of
			/// the index-plus-value members, Insert and the int indexer setter.
			/// </summary>
			[MethodImpl( MethodImplOptions.NoInlining )]
			private void CheckUnique( int index, UGridColumnSettings value )
			{
			}
			
			#endregion
		}
		
		#endregion

		#region Tag
		/// <summary>
		/// The private enum has a single member, and within this class it appears only as the
		/// argument to the private constructor. Its role is to give that constructor a signature
		/// distinct from the public int, array and collection constructors.
		/// </summary>
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		private enum Tag
		{
			/// <summary>
			/// Passed as base(Tag.Default) by each of the three wrappers.
			/// </summary>
			Default,
		}
		#endregion

		#region Fields

		private UGridColumnSettings[]	_array;
		
		private int	_count;
		
		/// <summary>
		/// NonSerialized makes serializers that honour the attribute skip this field, so a
		/// deserialized instance starts with the default value of zero here.
		/// </summary>
		[NonSerialized]
		private int	_version;

		#endregion

		#region Construction
		
		/// <summary>
		///  [Convenience Syntax]
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private UGridColumnSettingsCollection( Tag tag )
		{
		}
		
		/// <summary>
		///  [Convenience Syntax]
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public UGridColumnSettingsCollection()
		{
		}
		
		/// <summary>
		///  [Convenience Syntax]
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public UGridColumnSettingsCollection( int capacity )
		{
		}
		
		/// <summary>
		///  [Convenience Syntax]
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public UGridColumnSettingsCollection( UGridColumnSettingsCollection collection )
		{
		}
		
		/// <summary>
		///  [Convenience Syntax]
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public UGridColumnSettingsCollection( UGridColumnSettings[] array )
		{
		}
		#endregion

		#region Properties/Indexers/Events

		/// <summary>
		/// Unprotected access to the elements array.
		/// </summary>
		protected virtual UGridColumnSettings[] InnerArray
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Gets the capacity of the collection.
		/// </summary>
		public virtual int Capacity
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return 0; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set {}
		}

		/// <summary>
		/// Gets the count of the collection.
		/// </summary>
		public virtual int Count
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Gets is the collection a fixed size one.
		/// </summary>
		public virtual bool IsFixedSize
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Gets is the collection in read only mode.
		/// </summary>
		public virtual bool IsReadOnly
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Gets is the collection synchronized.
		/// </summary>
		public virtual bool IsSynchronized
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets whether the collection allows duplicate elements.
		/// </summary>
		public virtual bool IsUnique
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return true;
			}
		}

		/// <summary>
		/// This string indexer is not virtual and has only a getter, so the wrappers cannot
		/// override it. On a wrapper it runs this base getter, whereas GetByKey is virtual and
		/// dispatches to the wrapper.
		/// </summary>
		public UGridColumnSettings this[ string key ]
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Gets/sets the element at the specified index.
		/// </summary>
		public virtual UGridColumnSettings this[ int index ]
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return null;
			}
			[MethodImpl( MethodImplOptions.NoInlining )]
			set {}
		}
		
		/// <summary>
		/// An explicit IList implementation, so it is used only when the object is accessed as
		/// IList. Being explicit, it is not virtual and no wrapper can replace it.
		/// </summary>
		object System.Collections.IList.this[ int index ]
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return null;
			}
			[MethodImpl( MethodImplOptions.NoInlining )]
			set
			{
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		public virtual object SyncRoot
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				return null;
			}
		}
		#endregion
		#region Methods

		/// <summary>
		/// Adds a element to the end of the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		public virtual int Add(UGridColumnSettings value)
		{
			return 0;
		}
		
		/// <summary>
		/// An explicit IList.Add taking object. Code holding the typed collection calls the virtual
		/// Add(UGridColumnSettings) instead, and only IList callers reach this one.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		int IList.Add( object value )
		{
			return 0;
		}
		
		/// <summary>
		/// Copies the elements of the specified collection to the end of the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		public virtual void AddRange(UGridColumnSettingsCollection collection)
		{
		}
		
		/// <summary>
		/// Copies the elements of the specified array to the end of the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		[ Remotesoft.ObfuscatorAttribute(Obfuscate=false) ]
		[Obfuscation( Exclude=true, ApplyToMembers=true, Feature="renaming", StripAfterObfuscation=true )]
		public virtual void AddRange(UGridColumnSettings[] array)
		{
		}
		
		/// <summary>
		/// Searches for the specified value and returns the index of first occurrence within the entire collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual int BinarySearch( UGridColumnSettings value )
		{
			return 0;
		}
		
		/// <summary>
		/// Removes all elements from the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Clear()
		{
		}
		
		/// <summary>
		/// Creates a shallow copy of the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual object Clone()
		{
			return null;
		}
		
		/// <summary>
		/// Determines whether a element is in the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public bool Contains( UGridColumnSettings value )
		{
			return false;
		}
		
		/// <summary>
		/// An explicit IList implementation, reached only through IList. The wrappers do not
		/// re-implement IList, so this base body handles the call on every instance.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		bool IList.Contains( object value )
		{
			return false;
		}
		
		/// <summary>
		/// Not virtual, so a call on any wrapper runs this body rather than going through an
		/// override. IndexOfKey and GetByKey, by contrast, are virtual.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public bool ContainsKey(string key)
		{
			return false;
		}
		
		/// <summary>
		/// Copies the entire collection to a compatible one-dimensional array.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void CopyTo( UGridColumnSettings[] array )
		{
		}

		/// <summary>
		/// Copies the entire collection to a compatible one-dimensional array, starting at the specified index of the target array.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void CopyTo( UGridColumnSettings[] array, int arrayIndex )
		{
		}

		/// <summary>
		/// An explicit ICollection.CopyTo that takes an untyped Array. The typed CopyTo overloads
		/// above are the virtual ones that the wrappers override.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		void ICollection.CopyTo( Array array, int arrayIndex )
		{
		}
		
		/// <summary>
		/// Virtual key lookup, overridden by all three wrappers. It differs from the non-virtual
		/// string indexer and ContainsKey, which the wrappers inherit as they are.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual UGridColumnSettings GetByKey(string key)
		{
			return null;
		}
		
		/// <summary>
		/// Returns an enumerator to use to iterate over the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual IUGridColumnSettingsEnumerator GetEnumerator()
		{
			return null;
		}

		/// <summary>
		/// The explicit IEnumerable version, used when the collection is treated as plain
		/// IEnumerable. It is not virtual, unlike the public typed GetEnumerator.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		IEnumerator IEnumerable.GetEnumerator()
		{
			return null;
		}
		
		/// <summary>
		/// Searches for the specified value and returns the zero-based index of the first occurrence within the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual int IndexOf( UGridColumnSettings value )
		{
			return 0;
		}
		
		/// <summary>
		/// An explicit IList.IndexOf taking object, reached only through IList. Typed callers use
		/// the virtual IndexOf(UGridColumnSettings) instead.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		int IList.IndexOf( object value )
		{
			return 0;
		}
		
		/// <summary>
		/// Virtual, so each wrapper's IndexOfKey override answers for calls made through a
		/// base-typed reference.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual int IndexOfKey(string key)
		{
			return 0;
		}
		
		/// <summary>
		/// Inserts a element into the collection at the specified index.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Insert(int index, UGridColumnSettings value)
		{
		}
		
		/// <summary>
		/// An explicit IList.Insert taking object, separate from the virtual typed Insert that the
		/// wrappers override.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		void IList.Insert(int index, object value)
		{
		}
		
		/// <summary>
		/// Gets a thread safe readonly version of this collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static UGridColumnSettingsCollection ReadOnly( UGridColumnSettingsCollection collection )
		{
			return null;
		}
		
		/// <summary>
		/// Removes the first occurrence of a specific object from the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Remove( UGridColumnSettings value )
		{
		}
		
		/// <summary>
		/// An explicit IList.Remove taking object. The typed Remove(UGridColumnSettings) is the
		/// virtual overload.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		void IList.Remove( object value )
		{
		}
		
		/// <summary>
		/// Removes the element at the specified index.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void RemoveAt(int index)
		{
		}
		
		/// <summary>
		/// Removes the specified range of elements from the list.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void RemoveRange( int index, int count )
		{
		}
		
		/// <summary>
		/// Reverses the order of the elements in the entire collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Reverse()
		{
		}
		
		/// <summary>
		/// Reverses the order of the elements in the specified range.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Reverse( int index, int count )
		{
		}
		
		/// <summary>
		/// Sorts the elements in the entire collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Sort()
		{
		}

		/// <summary>
		/// Sorts the elements in the entire collection using the specified comparer.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Sort( IComparer comparer )
		{
		}
		
		/// <summary>
		/// Sorts the elements in a range of elements in the collection using the specified comparer.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void Sort(int index, int count, IComparer comparer)
		{
		}
		
		/// <summary>
		/// Gets a synchronized (thread safe) wrapper for the collection.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static UGridColumnSettingsCollection Synchronized( UGridColumnSettingsCollection collection )
		{
			return null;
		}

		/// <summary>
		/// Copies the collection elements into an array.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual UGridColumnSettings[] ToArray()
		{
			return null;
		}

		/// <summary>
		/// Sets the capacity to the actual number of elements.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public virtual void TrimToSize()
		{
		}
		
		/// <summary>
		/// Gets a thread safe readonly version of this collection containing unique elements.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static UGridColumnSettingsCollection Unique( UGridColumnSettingsCollection collection )
		{
			return null;
		}
		
		/// <summary>
		/// A private helper with an int parameter. Because it is private to the outer class, the
		/// nested Enumerator and the wrappers may also call it.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void CheckEnumIndex( int index )
		{
		}
		
		/// <summary>
		/// A private helper that takes an int version. It is visible to the nested Enumerator,
		/// whose readonly _version is also an int.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void CheckEnumVersion(int version)
		{
		}
		
		/// <summary>
		/// Takes the same Array and int pair as ICollection.CopyTo. Being private and non-virtual,
		/// the wrappers cannot replace it.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void CheckTargetArray( Array array, int arrayIndex )
		{
		}
		
		/// <summary>
		/// A private, non-virtual helper, so its behaviour is the same for every instance,
		/// including the wrappers.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void EnsureCapacity(int minimum)
		{
		}
		
		/// <summary>
		/// A private helper taking a single int index. Like the other private helpers, it cannot be
		/// overridden.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void ValidateIndex( int index )
		{
		}
	#endregion
	}
}
