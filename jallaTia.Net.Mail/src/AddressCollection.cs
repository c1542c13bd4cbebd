using System;
using System.Collections;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// A typesafe Address collection.
	/// </summary>
	/// <remarks>The collection is not thread-safe.</remarks>
	[System.Serializable()]
	public class AddressCollection : CollectionBase, System.ICloneable{
		/// <summary>
		/// Initializes a new instance of the AddressCollection class.
		/// </summary>
        /// <remarks>Use this constructor if you plan on adding the addresses manually.</remarks>
		public AddressCollection(){
		}
        /// <summary>
        /// Initializes a new instance of the AddressCollection class.
        /// </summary>
        /// <param name="raw">The address(es) formatted as according to RFC822 (Quoted-Printable encoding of any non-ascii characters) which are to be parsed into the collection.</param>
        
        public AddressCollection(string raw){
            // Parsing replaces any existing content with the parsed addresses.
            this.Parse(raw);
        }

        /// <summary>
		/// Initializes a new instance of the AddressCollection class.
		/// </summary>
		/// <param name="raw">The address(es) formatted as according to RFC822 (Quoted-Printable encoding of any non-ascii characters) which are to be parsed into the collection.</param>
		/// <param name="charset">The charset to use to parse the specified raw addresses with.</param>
		public AddressCollection(string raw, string charset){
			this.Parse(raw, charset);
		}
		/// <summary>
		/// Initializes a new instance of the AddressCollection class.
		/// </summary>
		/// <param name="addresses">The addresses the collection is initialized to contain.</param>
		public AddressCollection(Address[] addresses){
			this.AddRange(addresses);
		}
		/// <summary>
		/// Initializes a new instance of the AddressCollection class.
		/// </summary>
		/// <param name="addresses">The addresses the collection is initialized to contain.</param>
		public AddressCollection(AddressCollection addresses){
			this.AddRange(addresses);
		}

		/// <summary>
		/// Initializes a new instance of the AddressCollection class.
		/// </summary>
		/// <param name="addresses">The raw RFC822 addresses the collection is initialized to contain.</param>
		internal AddressCollection(Parsing.RFC822Address[] addresses){
            // A null array gives an empty collection rather than an error.
            if (addresses != null){
                foreach (Parsing.RFC822Address address in addresses){
                    Add(new Address(address));
                }
            }
        }

		/// <summary>
		/// Gets or sets the Address at the specified position.
		/// </summary>
		/// <value>The Address at the specified position.</value>
		public Address this[int index]{
			get{
				return (Address)InnerList[index];
			}
			set{
				InnerList[index] = value;
			}
		}

		/// <summary>
		/// The collection counts as modified if it changed itself or if any contained address
		/// reports a change.
		/// </summary>
		internal bool Modified{
			get{
				if (m_modified){
					return true;
				}
				else{
					foreach(Address address in this){
						if (address.Modified){
							return true;
						}
					}
				}
				return false;
			}
			// Setting the flag also sets it on every contained address, so resetting it to false
			// clears the state of the whole tree.
			set{
				m_modified = value;
				foreach(Address address in this){
					address.Modified = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets a raw address string whose merge tags are replaced and which is parsed and placed ahead of
		/// the contained addresses when the collection is merged with a mail part.
		/// </summary>
		public string MergeAndParse{
			get{
				return m_mergeAndParse;
			}
			set{
				m_mergeAndParse = value;
			}
		}
		
		/// <summary>
		/// Removes all elements from the collections.
		/// </summary>
		public new void Clear(){
			// Clearing through InnerList skips CollectionBase notifications; the flag is set here
			// instead.
			InnerList.Clear();
			m_modified = true;
		}
        /// <summary>
        /// Removes the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to remove.</param>
		public new void RemoveAt(int index){
			InnerList.RemoveAt(index);
			m_modified = true;
		}

		/// <summary>
		/// Adds an Address to the end of the collection.
		/// </summary>
		/// <param name="address">The Address to be added to the end of the collection.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add(Address address){
			m_modified = true;
			return InnerList.Add(address);
		}
		/// <summary>
		/// Adds an Address with the specified name and email to the endof the collection.
		/// </summary>
		/// <param name="name">The display name of the address.</param>
		/// <param name="email">The email address.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add(string name, string email){
			m_modified = true;
			return InnerList.Add(new Address(name, email));
		}
		/// <summary>
		/// Adds an Address with the specified email to the endof the collection.
		/// </summary>
		/// <param name="email">The email address.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add(string email){
			m_modified = true;
			return InnerList.Add(new Address("", email));
		}

		/// <summary>
		/// Copies the elements of an array to the AddressCollection.
		/// </summary>
		/// <param name="addresses">The Address array whose elements should be added to the end of the AddressCollection.</param>
		public void AddRange(Address[] addresses){
			m_modified = true;
			// The flag is set before the call, so a null array that throws still leaves the
			// collection marked modified.
			InnerList.AddRange(addresses);
		}

		/// <summary>
		/// Copies the specified string array containing just email addresses with no display names to the AddressCollection.
		/// </summary>
		/// <param name="emails">The string array whose elements should be added to the end of the AddressCollection.</param>
		public void AddRange(string[] emails){
			m_modified = true;
			for(int i = 0; i < emails.Length; i++){
			   InnerList.Add(new Address("", emails[i]));
			}
		}
        /// <summary>
		/// Copies the elements of a AddressCollection to the end of the AddressCollection.
		/// </summary>
		/// <param name="addresses">The AddressCollection whose elements should be added to the end of the AddressCollection.</param>
		public void AddRange(AddressCollection addresses){
			m_modified = true;
			InnerList.AddRange(addresses);
		}

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which the element should be inserted.</param>
        /// <param name="address">The Address to insert.</param>
		public void Insert(int index, Address address){
			m_modified = true;
			InnerList.Insert(index, address);
		}
        /// <summary>
        /// Inserts the elements of an Address array into the Collecion at the specified position.
        /// </summary>
        /// <param name="index">The zero-based index at which new elements should be inserted.</param>
        /// <param name="addresses">The addresses that should be inserted into the collection.</param>
		public void InsertRange(int index,  Address[] addresses){
			m_modified = true;
			InnerList.InsertRange(index, addresses);
		}
		/// <summary>
		/// Inserts the elements of an just email addresses with no display names string array into the Collecion at the specified position.
		/// </summary>
		/// <param name="index">The zero-based index at which new elements should be inserted.</param>
		/// <param name="emails">The email addresses that should be inserted into the collection.</param>
		public void InsertRange(int index,  string[] emails){
			m_modified = true;
			ArrayList tmp = new ArrayList();
			for(int i = 0; i < emails.Length; i++){
				tmp.Add(new Address("", emails[i]));
			}
			InnerList.InsertRange(index, tmp);
		}
		/// <summary>
		/// Inserts the elements of an AddressCollection into the AdressCollection at the specified position.
		/// </summary>
		/// <param name="index">The zero-based index at which new elements should be inserted.</param>
		/// <param name="addresses">The addresses that should be inserted into the collection.</param>
		public void InsertRange(int index, AddressCollection addresses){
			m_modified = true;
			InnerList.InsertRange(index, addresses);
		}

		/// <summary>
		/// Searches for the specified Address and returns the zero-based index of the first occurrence within the entire AddressCollection.
		/// </summary>
		/// <param name="address">The Address to locate in the AddressCollection.</param>
		public int IndexOf(Address address){
			return InnerList.IndexOf(address);
		}

		/// <summary>
		/// Searches for the specified email and returns the zero-based index of the first occurrence within the entire AddressCollection.
		/// </summary>
		/// <param name="email">The email to locate in the AddressCollection.</param>
		public int IndexOf(string email){
			for(int i = 0; i < InnerList.Count; i++){
				// Email matching ignores case and uses a fixed culture so results do not vary with
				// the current thread culture; null entries are skipped.
				if (InnerList[i] != null && string.Compare(((Address)InnerList[i]).EMail, email, true, Utils.MailUtils.EnglishCulture) == 0){
					return i;
				}
			}
			return -1;
		}







		/// <summary>
		/// Removes the first occurrence of a specific Address from the AddressCollection.
		/// </summary>
		/// <param name="address">The Address to remove from the AddressCollection.</param>
		public void Remove(Address address){
			m_modified = true;
			InnerList.Remove(address);
		}
		/// <summary>
		/// Determines whether an element is in the AddressCollection.
		/// </summary>
		/// <param name="address">The Address to locate in the AddressCollection. The value can be a null reference (Nothing in Visual Basic).</param>
		public bool Contains(Address address){
			// Uses the equality of Address itself, unlike Contains(string), which compares only
			// the email text.
			return InnerList.Contains(address);
		}

		/// <summary>
		/// Determines whether an element is in the AddressCollection.
		/// </summary>
		/// <param name="email">The email address to locate in the AddressCollection. Case is not important. The value can be a null reference (Nothing in Visual Basic).</param>
		public bool Contains(string email){
			return IndexOf(email) >= 0;
		}

		/// <summary>
		/// Creates a copy of the AddressCollection containing clones of the contained addresses.
		/// </summary>
		/// <returns>A copy of the AddressCollection.</returns>
		object ICloneable.Clone(){
			AddressCollection newCol = new AddressCollection();

			// Each address is cloned, so changes to the copy never reach the source addresses.
			foreach(Address address in this) {
				newCol.Add((Address)address.Clone());
			}
			// The copy keeps the source's own flag; Add had set it to true.
			newCol.m_modified = m_modified;

			return newCol;
		}

		/// <summary>
		/// Creates a copy of the AddressCollection containing clones of the contained addresses.
		/// </summary>
		/// <returns>A copy of the AddressCollection.</returns>
		public new AddressCollection Clone(){
			return (AddressCollection)((ICloneable)this).Clone();
		}

		/// <summary>
		/// Returns a string array containing the contained addresses. The addresses are already Quoted-Printable encoded according to RFC2822.
		/// </summary>
		/// <returns>The contained addresses as an string[] array.</returns>
		public string[] ToStringArray(){
			ArrayList res = new ArrayList();
			for(int i = 0; i < Count; i++){
				// Null entries are left out, so the array can be shorter than Count.
				if (InnerList[i] != null){
					res.Add(InnerList[i].ToString());
				}
			}
			return (string[])res.ToArray(typeof(string));
		}

		/// <summary>
		/// Returns an array with the contained addresses.
		/// </summary>
		/// <returns>The contained addresses as an Address[] array.</returns>
		public Address[] ToArray(){
			return (Address[])InnerList.ToArray(typeof(Address));
		}

		/// <summary>
		/// Returns a string using separator between each item in the colletion.
		/// </summary>
		public string ToString(string separator){
			return string.Join(separator, ToStringArray());
		}

		/// <summary>
		/// Returns a string using "; " between each item in the colletion.
		/// </summary>
		public override string ToString(){
			return ToString("; ");
		}

		/// <summary>
		/// Parses and adds the address or addresses specified (can be a semicolon-seperated list) and modifies the collection to contain the resulting Address items.
		/// </summary>
		/// <param name="value">The address (or semicolon seperated addresses to append to or modify the contents of the AddressCollection.</param>
		public void Parse(string value){
			Parse(value, Address.DefaultCharset);
		}

		/// <summary>
		/// Parses and adds the address or addresses specified (can be a semicolon-seperated list) using the charset specified and modifies the collection to contain the resulting Address items.
		/// </summary>
		/// <param name="value">The address (or semicolon seperated addresses to append to or modify the contents of the AddressCollection.</param>
		/// <param name="charset">The charset to use to parse the specified address or addresses with.</param>
		public void Parse(string value, string charset){
            jallaTia.Net.Mail.Parsing.RFC822Lexer lexer=new Parsing.RFC822Lexer(value);
            Stack tokens=Parsing.RFC822Parser.StackTokens(lexer);
			Parse(tokens, charset);
		}

		internal void Parse(Stack tokens, string charset) {
			// Parsing always starts from an empty collection, so earlier content is discarded and
			// the collection marked modified.
			Clear();
            while (true){
                // The parser consumes tokens from the stack and returns null when none remain,
                // which ends the loop.
                Parsing.RFC822Address address=Parsing.AddressParser.Parse(tokens);
                if (address == null){
                    return;
                }
                Address newAddress = new Address(address, charset);
                Add(newAddress);
            }
		}

		internal AddressCollection ResolveMergedRaw(MailPart mailpart){
			try{
				// Only a non-blank merge string builds a new collection; otherwise the collection
				// itself is returned unchanged.
				if (("" + m_mergeAndParse).Trim().Length > 0){
					AddressCollection mergedAddresses = new AddressCollection();
					// The merged string goes first, so its addresses come before the contained
					// ones in the result.
					mergedAddresses.Parse(mailpart.ReplaceTags(m_mergeAndParse), mailpart.m_charset);
					for(int i = 0; i < InnerList.Count; i++){
						if (InnerList[i] != null){
							// The same Address instances are added, not clones, so the result
							// shares them with this collection.
							mergedAddresses.Add(this[i]);
						}
					}
					return mergedAddresses;
				}
			}
			catch(System.Exception ex){
				devMailLogger.WriteToLog("ERROR: {0}", ex);
				throw;
			}
			return this;
		}
		
		internal string MergedRaw(MailPart mailPart){
		    return string.Join(", ", ToStringArrayMerged(mailPart));
		}
		
		internal string[] ToStringArrayMerged(MailPart mailPart){
			ArrayList res = new ArrayList();
			for(int i = 0; i < Count; i++){
				if (InnerList[i] != null){
					res.Add(this[i].MergedRaw(mailPart));
				}
			}
			return (string[])res.ToArray(typeof(string));
		}

		internal string[] ToRFC822AddressStrings(){
			ArrayList res = new ArrayList();
			for(int i = 0; i < Count; i++){
				if (InnerList[i] != null){
					res.Add(this[i].ToRFC822AddressString());
				}
			}
			return (string[])res.ToArray(typeof(string));
		}
		
		internal string ToRFC822AddressString(){
			return string.Join(", ", ToRFC822AddressStrings());
		}


		private string m_mergeAndParse;
		private bool   m_modified = false;



		internal static void FlatOutAdresses(AddressCollection source, AddressCollection dest){
			foreach(Address address in source){
				// Groups are expanded recursively so dest receives only single addresses; the
				// group entries themselves are not added.
				if (address.IsGroup){
					FlatOutAdresses(address.GroupAddresses, dest);
				}
				else{
					// The same Address instance is added, not a copy.
					dest.Add(address);
				}
			}
		}
	}
}
