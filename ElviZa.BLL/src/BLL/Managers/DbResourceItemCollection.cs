/*
 * Stores DbResourceItem objects in a typed list built on CollectionBase, with typed add, insert,
 * lookup and copy methods. Sort builds an ordered copy, then clears and refills the same instance,
 * so existing references to the collection see the new order. The nested enumerator lets foreach
 * give typed items directly.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace ElviZa.BLL.Managers
{

	/// <summary>
	/// Summary description for DbResourceItemCollection.
	/// </summary>
	[Remotesoft.ObfuscatorAttribute(Obfuscate=false)][System.Reflection.Obfuscation(Feature="renaming",Exclude=true,StripAfterObfuscation=true,ApplyToMembers=true)]public class DbResourceItemCollection : CollectionBase
	{
		#region Constructors

		public DbResourceItemCollection()
		{
			//We don't need this
		}

		public DbResourceItemCollection(DbResourceItemCollection dbRValue)
		{
			this.AddRange(dbRValue);
		}

		public DbResourceItemCollection(DbResourceItem[] dbRValue)
		{
			this.AddRange(dbRValue);
		}
		#endregion

		#region List methods, properties and indexers

		public DbResourceItem this[int intIndex]
		{
			get
			{
				return((DbResourceItem)List[intIndex]);
			}
			set
			{
				List[intIndex] = value;
			}
		}

		public int Add(DbResourceItem dbRValue)
		{
			return(List.Add(dbRValue));
		}

		public void AddRange(DbResourceItem[] dbRValue)
		{
			for (int i = 0; (i < dbRValue.Length); i = (i + 1))
			{
				List.Add(dbRValue[i]);
			}
		}

		public void AddRange(DbResourceItemCollection dbRValue)
		{
				foreach (DbResourceItem item in dbRValue.List)
					List.Add(item);
		}

		public bool Contains(DbResourceItem dbRValue)
		{
			return(List.Contains(dbRValue));
		}

		public void CopyTo(DbResourceItem[] dbRArray, int intIndex)
		{
			List.CopyTo(dbRArray, intIndex);
		}

		public DbResourceItem[] ToArray()
		{
			DbResourceItem[] dbRReturn = new DbResourceItem[this.Count];
			this.CopyTo(dbRReturn, 0);
			return(dbRReturn);
		}

		/// <summary>
		/// A shallow copy: the new collection holds the same item references, so editing an item
		/// through one collection shows in the other.
		/// </summary>
		public DbResourceItemCollection Clone()
		{
			DbResourceItemCollection dbROut = new DbResourceItemCollection();
			foreach (DbResourceItem dbRElem in List)
			{
				dbROut.Add(dbRElem);
			}
			return(dbROut);
		}

		public int IndexOf(DbResourceItem dbRValue)
		{
			return(List.IndexOf(dbRValue));
		}

		public void Insert(int intIndex, DbResourceItem dbRValue)
		{
			List.Insert(intIndex, dbRValue);
		}

		public DbResourceItemEnumerator GetEnumerator()
		{
			return(new DbResourceItemEnumerator(this));
		}
		
		public void Remove(DbResourceItem dbRValue)
		{
			List.Remove(dbRValue);
		}

		/// <summary>
		/// string.Compare puts a null DisplayName before any non-null one, so items without a
		/// display name end up first.
		/// </summary>
		public void SortByDisplayname()
		{
			Sort(delegate(DbResourceItem x, DbResourceItem y)
			{
				return string.Compare(x.DisplayName, y.DisplayName);
			});
		}

		public void Sort(Func<DbResourceItem,DbResourceItem,int> x_Sort)
		{
			// OrderBy is a stable sort, so items the delegate rates as equal keep their current
			// relative order. ToArray takes the snapshot before Clear runs, so the sort is not
			// reading an emptied list.
			DbResourceItemCollection sortedCol = new DbResourceItemCollection(this.ToArray().OrderBy(x=>x,Comparer<DbResourceItem>.Create((x,y)=>x_Sort(x,y))).ToArray());
			this.Clear();
			this.AddRange(sortedCol);
		}
		
		#endregion

		#region IEnumerator
		public class DbResourceItemEnumerator : IEnumerator
		{
			private IEnumerator iEnBase;
			private IEnumerable iEnLocal;

			/// <summary>
			/// The cast to IEnumerable calls CollectionBase's own enumerator rather than the typed
			/// GetEnumerator above, which would otherwise construct enumerators endlessly.
			/// </summary>
			public DbResourceItemEnumerator(DbResourceItemCollection dbRMappings)
			{
				this.iEnLocal = ((IEnumerable)(dbRMappings));
				this.iEnBase = iEnLocal.GetEnumerator();
			}

			public DbResourceItem Current
			{
				get
				{
					return((DbResourceItem)(iEnBase.Current));
				}
			}

			object IEnumerator.Current
			{
				get
				{
					return(iEnBase.Current);
				}
			}

			/// <summary>
			/// The public and explicit MoveNext and Reset both forward to the same base enumerator.
			/// </summary>
			public bool MoveNext()
			{
				return(iEnBase.MoveNext());
			}

			bool IEnumerator.MoveNext()
			{
				return(iEnBase.MoveNext());
			}

			public void Reset()
			{
				iEnBase.Reset();
			}

			void IEnumerator.Reset()
			{
				iEnBase.Reset();
			}
		}
		#endregion
	}
}
