/*
 * Keeps a typed list of LogAction objects on top of CollectionBase, with typed Add, AddRange,
 * Insert, Remove, lookup and an enumerator that casts each item. Both copy constructors go through
 * AddRange, which appends the same object references in source order.
 */
using System;
using Utils;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace ElviZa.Web
{
    [Serializable()]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class LogActionCollection : CollectionBase
	{
		public LogActionCollection() {}

		public LogActionCollection(LogActionCollection logValue) 
		{
			this.AddRange(logValue);
		}

		public LogActionCollection(LogAction[] logValue) 
		{
			this.AddRange(logValue);
		}

		public LogAction this[int intIndex] 
		{
			get 
			{
				// The indexer uses List, so a set runs CollectionBase's validation hooks. Add,
				// Insert and Remove use InnerList and skip those hooks.
				return (LogAction) this.List[intIndex];
			}
			set 
			{
				this.List[intIndex] = value;
			}
		}

		public int Add(LogAction logValue) 
		{
			return this.InnerList.Add(logValue);
		}

		public void AddRange(LogAction[] logValue) 
		{
			// A null array throws on Length, while null elements are appended as they are.
			for (int i=0; i < logValue.Length; i++) 
			{
				this.Add(logValue[i]);
			}
		}

		public void AddRange(LogActionCollection logValue) 
		{
			for (int i=0; i < logValue.Count; i++) 
			{
				this.Add(logValue[i]);
			}
		}

		public bool Contains(LogAction logValue) 
		{
			// Contains, IndexOf and Remove compare items with their Equals method, and removing an
			// item that is not present leaves the list unchanged.
			return this.InnerList.Contains(logValue);
		}

		public void CopyTo(LogAction[] logArray, int intIndex) 
		{
			this.InnerList.CopyTo(logArray, intIndex);
		}

		public int IndexOf(LogAction logValue) 
		{
			return this.InnerList.IndexOf(logValue);
		}

		public void Insert(int intIndex, LogAction logValue) 
		{
			this.InnerList.Insert(intIndex, logValue);
		}

		/// <summary>
		/// Hides the base GetEnumerator, so foreach over a LogActionCollection variable gets typed
		/// LogAction items.
		/// </summary>
		new public LogActionEnumerator GetEnumerator() 
		{
			return new LogActionEnumerator(this);
		}

		public void Remove(LogAction logValue) 
		{
			this.InnerList.Remove(logValue);
		}

		public class LogActionEnumerator : IEnumerator 
		{
			IEnumerator iEnBase;
			IEnumerable iEnLocal;

			/// <summary>
			/// Enumerates through the base collection's enumerator, so items come in index order,
			/// and changing the collection while iterating invalidates the enumerator.
			/// </summary>
			public LogActionEnumerator(LogActionCollection logMappings) 
			{
				iEnLocal = (IEnumerable) logMappings;
				iEnBase = iEnLocal.GetEnumerator();
			}

			public bool MoveNext() 
			{
				return iEnBase.MoveNext();
			}

			public LogAction Current 
			{
				get 
				{
					return (LogAction)iEnBase.Current;
				}
			}

			object IEnumerator.Current 
			{
				get 
				{
					return iEnBase.Current;
				}
			}

			bool IEnumerator.MoveNext() 
			{
				return iEnBase.MoveNext();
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


		protected override void OnClear() 
		{
			base.OnClear();
		}

		protected override void OnRemove(int intIndex, object objValue) 
		{
			base.OnRemove (intIndex, objValue);
		}
	}
}
