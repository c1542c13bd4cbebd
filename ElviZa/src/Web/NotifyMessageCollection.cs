/*
 * Keeps a typed list of NotifyMessage objects on top of CollectionBase, with typed add, insert,
 * remove and lookup, a casting enumerator, and GenerateHtml, which joins each message's HTML in
 * list order. The copy constructors append the same message references, so rendering a copy also
 * rewrites the text of the shared plain-text messages.
 */
using System;
using Utils;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace ElviZa.Web
{
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false), Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	public class NotifyMessageCollection : CollectionBase
	{
		public NotifyMessageCollection() {}

		public NotifyMessageCollection(NotifyMessageCollection notValue) 
		{
			this.AddRange(notValue);
		}

		public NotifyMessageCollection(NotifyMessage[] notValue) 
		{
			this.AddRange(notValue);
		}

		public NotifyMessage this[int intIndex] 
		{
			get 
			{
				// Reads and writes go through List, which runs CollectionBase's hooks. Add, Insert
				// and Remove use InnerList and bypass them.
				return (NotifyMessage) this.List[intIndex];
			}
			set 
			{
				this.List[intIndex] = value;
			}
		}

		public int Add(NotifyMessage notValue) 
		{
			return this.InnerList.Add(notValue);
		}

		public void AddRange(NotifyMessage[] notValue) 
		{
			// A null argument throws, while null items are added as they are.
			for (int i=0; i < notValue.Length; i++) 
			{
				this.Add(notValue[i]);
			}
		}

		public void AddRange(NotifyMessageCollection notValue) 
		{
			for (int i=0; i < notValue.Count; i++) 
			{
				this.Add(notValue[i]);
			}
		}

		public bool Contains(NotifyMessage notValue) 
		{
			// Lookup and removal compare items with their Equals method, and removing an item that
			// is not present leaves the list unchanged.
			return this.InnerList.Contains(notValue);
		}

		public void CopyTo(NotifyMessage[] notArray, int intIndex) 
		{
			this.InnerList.CopyTo(notArray, intIndex);
		}

		public int IndexOf(NotifyMessage notValue) 
		{
			return this.InnerList.IndexOf(notValue);
		}

		public void Insert(int intIndex, NotifyMessage notValue) 
		{
			this.InnerList.Insert(intIndex, notValue);
		}

		/// <summary>
		/// Hides the base GetEnumerator, so foreach here yields typed NotifyMessage items in index
		/// order.
		/// </summary>
		new public NotifyMessageEnumerator GetEnumerator() 
		{
			return new NotifyMessageEnumerator(this);
		}

		public void Remove(NotifyMessage notValue) 
		{
			this.InnerList.Remove(notValue);
		}

        /// <summary>
        /// Generates a html representation of the collection
        /// </summary>
        /// <returns>string with all messages.</returns>
        public string GenerateHtml()
        {
            // Starts empty, so an empty collection yields an empty string. Each message is
            // rendered with its default Evretro wrapper, and a null item throws when its
            // GenerateHtml is called.
            string AsRet = "";

            // Plain-text messages are rewritten in place on the first pass. A second call finds no
            // tokens left and returns the same HTML.
            foreach (NotifyMessage AsMsg in this)
            {
                AsRet += AsMsg.GenerateHtml();
            }

            return AsRet;
        }

		public class NotifyMessageEnumerator : IEnumerator 
		{
			IEnumerator iEnBase;
			IEnumerable iEnLocal;

			public NotifyMessageEnumerator(NotifyMessageCollection notMappings) 
			{
				iEnLocal = (IEnumerable) notMappings;
				iEnBase = iEnLocal.GetEnumerator();
			}

			public bool MoveNext() 
			{
				return iEnBase.MoveNext();
			}

			public NotifyMessage Current 
			{
				get 
				{
					return (NotifyMessage)iEnBase.Current;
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
