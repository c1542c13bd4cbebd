using System;
using System.Collections;


namespace jallaTia.Net.Mail
{
	/// <summary>
	/// A typesafe MailMessage collection.
	/// </summary>
	[System.Serializable()]
	public class MailMessageCollection : CollectionBase{
		/// <summary>
		/// Initializes a new instance of the MailMessageCollection class.
		/// </summary>
		/// <remarks>Use this constructor if you plan on adding the messages manually.</remarks>
		public MailMessageCollection(){
		}

	
		/// <summary>
		/// When tied to a POP3 session, reads and counts come from the session and most changes
		/// throw.
		/// </summary>
		internal MailMessageCollection(POP3 pop3){
			m_pop3 = pop3;
		}

		/// <summary>
		/// Gets or sets the MailMessage at the specified position.
		/// </summary>
		/// <value>The MailMessage at the specified position.</value>
		public MailMessage this[int index]{
			// A tied collection reads from the session by index; InnerList stays empty in that
			// mode.
			get{
				if (m_pop3 != null){
					return m_pop3[index];
				}
				else{
					return (MailMessage)InnerList[index];
				}
			}
			set{
				if (m_pop3 != null){
					// Messages in a tied collection come from the server and cannot be replaced
					// locally.
					throw new NotSupportedException(m_TiedError);
				}
				InnerList[index] = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the MailMessageCollecction has a fixed size.
		/// </summary>
		/// <value>true if the MailMessageCollecction has a fixed size; otherwise false.</value>
		public bool IsFixedSize{
			get{
                // Always reflects InnerList, even when the collection is tied to a session.
                return InnerList.IsFixedSize;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the MailMessageCollecction is read-only.
		/// </summary>
		/// <value>true if the MailMessageCollecction is read-only; otherwise false.</value>
		public bool IsReadOnly{
			get{
                return InnerList.IsReadOnly;
			}
		}

		/// <summary>
		/// Gets a value indicating whether access to the MailMessageCollecction is synchronized (thread-safe).
		/// </summary>
		/// <value>true if access to the MailMessageCollecction is synchronized (thread-safe); otherwise false.</value>
		public bool IsSynchronized{
			get{
                return InnerList.IsSynchronized;
			}
		}


		/// <summary>
		/// Gets an object that can be used to synchronize access to the MailMessageCollecction.
		/// </summary>
		/// <value>An object that can be used to synchronize access to the MailMessageCollecction.</value>
		public object SyncRoot{
			get {
                return InnerList.SyncRoot;
			}
		}


		/// <summary>
		/// Gets the number of elements contained in the MailMessageCollecction.
		/// </summary>
		/// <value>The number of elements contained in the MailMessageCollecction.</value>
		public int Count{
			get {
				// The count comes from the session when tied, so it can differ from
				// InnerList.Count.
				if (m_pop3 != null){
					return m_pop3.Count;
				}
				else{
					return InnerList.Count;
				}
			}
		}

		/// <summary>
		/// Returns an Enumerator that can iterate through the MailMessageCollecction.
		/// </summary>
		/// <returns>An IEnumerator for the entire MailMessageCollecction.</returns>
		public new IEnumerator GetEnumerator(){
			if (m_pop3 != null){
				// Enumeration follows the same source as the indexer and Count.
				return m_pop3.GetEnumerator();
			}
			else{
				return base.GetEnumerator();
			}
		}

		/// <summary>
		/// Adds a MailMessage to the end of the MailMessageCollecction.
		/// </summary>
		/// <param name="message">The MailMessage to be added to the end of the MailMessageCollecction.</param>
		public int Add(MailMessage message){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
            return InnerList.Add(message);
		}

		/// <summary>
		/// Inserts an element into the MailMessageCollecction at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the element should be inserted.</param>
		/// <param name="message">The MailMessage to insert.</param>
		public void Insert(int index, MailMessage message){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.Insert(index, message);
		}

		/// <summary>
		/// Removes all elements from the collections.
		/// </summary>
		public new void Clear(){
			if (m_pop3 != null){
				// In a tied collection only the local message cache is cleared; nothing is deleted
				// on the server.
				m_pop3.ClearMessagesCache();
			}
			else{
				InnerList.Clear();
			}
		}

		/// <summary>
		/// Removes all messages from the POP3 collection. If this is applied to a collection not tiied to a POP3 object a runtime exception will be thrown.
		/// </summary>
		public void Clear(bool deleteFromServer){
			if (m_pop3 != null){
				// Only a tied collection supports this; the flag decides whether the server copies
				// are deleted too.
				m_pop3.DeleteAllMessages(deleteFromServer);
			}
			else{
				throw new NotSupportedException(m_NotTiedError);
			}
		}


		/// <summary>
		/// Searches for the specified MailMessage and returns the zero-based index of the first occurrence within the entire MailMessageCollecction.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction.</param>
		public int IndexOf(MailMessage message){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.IndexOf(message);
		}

		/// <summary>
		/// Searches for the specified MailMessage and returns the zero-based index of the first occurrence within the range of elements in the MailMessageCollecction that extends from the specified index to the last element.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction.</param>
		/// <param name="startIndex">The zero-based starting index of the search.</param>
		public int IndexOf(MailMessage message, int startIndex){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.IndexOf(message, startIndex);
		}

		/// <summary>
		/// Searches for the specified MailMessage and returns the zero-based index of the first occurrence within the range of elements in the MailMessageCollecction that starts at the specified index and contains the specified number of elements.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction.</param>
		/// <param name="startIndex">The zero-based starting index of the search.</param>
		/// <param name="count">The number of elements in the section to search.</param>
		public int IndexOf(MailMessage message, int startIndex, int count){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.IndexOf(message, startIndex, count);
		}


		/// <summary>
		/// Searches for the specified MailMessage and returns the zero-based index of the last occurrence within the entire MailMessageCollecction.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction.</param>
		public int LastIndexOf(MailMessage message){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.LastIndexOf(message);
		}

		/// <summary>
		/// Searches for the specified MailMessage and returns the zero-based index of the last occurrence within the range of elements in the MailMessageCollecction that extends from the first element to the specified index.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction.</param>
		/// <param name="startIndex">The zero-based starting index of the backward search.</param>
		public int LastIndexOf(MailMessage message, int startIndex){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.LastIndexOf(message, startIndex);
		}

		/// <summary>
		/// Searches for the specified MailMessage and returns the zero-based index of the last occurrence within the range of elements in the MailMessageCollecction that contains the specified number of elements and ends at the specified index.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction.</param>
		/// <param name="startIndex">The zero-based starting index of the backward search.</param>
		/// <param name="count">The number of elements in the section to search.</param>
		public int LastIndexOf(MailMessage message, int startIndex, int count){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.LastIndexOf(message, startIndex, count);
		}

		/// <summary>
		/// Copies the elements of an array to the end of the MailMessageCollecction.
		/// </summary>
		/// <param name="messages">The MailMessage array whose elements should be added to the end of the MailMessageCollecction.</param>
		public void AddRange(MailMessage[] messages){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.AddRange(messages);
		}
		/// <summary>
		/// Copies the elements of a MailMessageCollecction to the end of the MailMessageCollecction.
		/// </summary>
		/// <param name="messages">The MailMessageCollecction whose elements should be added to the end of the MailMessageCollecction.</param>
		public void AddRange(MailMessageCollection messages){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.AddRange(messages);
		}
		/// <summary>
		/// Inserts the elements of a MailMessage array into the Collecion at the specified position.
		/// </summary>
		/// <param name="index">The zero-based index at which new elements should be inserted.</param>
		/// <param name="messages">The MailMessages that should be inserted into the collection.</param>
		public void InsertRange(int index, MailMessage[] messages){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.InsertRange(index, messages);
		}
		/// <summary>
		/// Inserts the elements of a MailMessageCollecction into the MailMessageCollecction at the specified position.
		/// </summary>
		/// <param name="index">The zero-based index at which new elements should be inserted.</param>
		/// <param name="messages">The MailMessages that should be inserted into the collection.</param>
		public void InsertRange(int index, MailMessageCollection messages){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.InsertRange(index, messages);
		}
		
		/// <summary>
		/// Returns the elements of a MailMessageCollecction from the specified range.
		/// </summary>
		/// <param name="index">The zero-based index at which the range starts.</param>
		/// <param name="count">Tyhe number of elements in the range.</param>
		/// <returns>An ArrayList that represents a subset of the source MailMessageCollecction.</returns>
		public ArrayList GetRange(int index, int count){
			// Reads InnerList directly, so a tied collection returns an empty or partial range
			// instead of throwing.
			return InnerList.GetRange(index, count);
		}
		/// <summary>
		/// Copies the elements of a MailMessage array over a range of elements in the MailMessageCollecction.
		/// </summary>
		/// <param name="index">The zero-based index at which the range starts.</param>
		/// <param name="messages">The MailMessage array whose elements will be copied to the MailMessageCollecction.</param>
		public void SetRange(int index, MailMessage[] messages){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			if (messages == null){
				throw new ArgumentNullException("messages");
			}
			InnerList.SetRange(index, messages);
		}
		/// <summary>
		/// Copies the elements of a MailMessageCollecction array over a range of elements in the MailMessageCollecction.
		/// </summary>
		/// <param name="index">The zero-based index at which the range starts.</param>
		/// <param name="messages">The MailMessageCollecction whose elements will be copied to the MailMessageCollecction.</param>
		public void SetRange(int index, MailMessageCollection messages){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			if (messages == null){
				throw new ArgumentNullException("messages");
			}
			InnerList.SetRange(index, messages);
		}

		/// <summary>
		/// Removes the first occurrence of a specific MailMessage from the MailMessageCollecction.
		/// </summary>
		/// <param name="message">The MailMessage to remove from the MailMessageCollecction.</param>
		public void Remove(MailMessage message){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.Remove(message);
		}

		/// <summary>
		/// Removes the element at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		public new void RemoveAt(int index){
			if (m_pop3 != null){
				// In a tied collection the index refers to the client-side position, and the true
				// argument is passed on with the deletion.
				m_pop3.DeleteMessageByClientIndex(index, true);
			}
			else{
				InnerList.RemoveAt(index);
			}
		}


		/// <summary>
		/// Removes a range of elements from the MailMessageCollecction.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
		/// <param name="count">The number of elements to remove.</param>
		public void RemoveRange(int index, int count){
			// No tie check here, so in a tied collection this acts only on the empty InnerList.
			InnerList.RemoveRange(index, count);
		}

		/// <summary>
		/// Determines whether an element is in the MailMessageCollecction.
		/// </summary>
		/// <param name="message">The MailMessage to locate in the MailMessageCollecction. The value can be null.</param>
		public bool Contains(MailMessage message){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			return InnerList.Contains(message);
		}

		/// <summary>
		/// Reverses the order of the elements in the MailMessageCollecction.
		/// </summary>
		public void Reverse(){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.Reverse();
		}

		/// <summary>
		/// Reverses the order of the elements in a range of the MailMessageCollecction.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range to reverse.</param>
		/// <param name="count">The number of elements in the range to reverse.</param>
		public void Reverse(int index, int count){
			if (m_pop3 != null){
				throw new NotSupportedException(m_TiedError);
			}
			InnerList.Reverse(index, count);
		}

		/// <summary>
		/// Copies the elements of the MailMessageCollecction to a new MailMessage array.
		/// </summary>
		/// <returns>A MailMessage array containing copies of the elements of the MailMessageCollecction.</returns>
		public MailMessage[] ToArray(){
			// A tied collection reads the session's messages, as the indexer and Count do.
			if (m_pop3 != null){
				MailMessage[] messages = new MailMessage[m_pop3.Count];
				for (int i = 0; i < messages.Length; i++)
					messages[i] = m_pop3[i];
				return messages;
			}
			return (MailMessage[])InnerList.ToArray(typeof(MailMessage));
		}

		/// <summary>
		/// Sets the capacity to the actual number of elements in the MailMessageCollecction.
		/// </summary>
		/// <remarks>This method can be used to minimize a collections memory overhead if no new elements will be added to the collection.</remarks>
		public void TrimToSize(){
			InnerList.TrimToSize();
		}

		/// <summary>
		/// Null means an ordinary in-memory collection; set only by the internal constructor.
		/// </summary>
		private POP3 m_pop3 = null;
		private const string m_NotTiedError =  "This collection is not tied to a POP3 object. Therefore this operation is not supported!";
		private const string m_TiedError =  "This collection is tied to a POP3 object. Therefore this operation is not supported!";
	}
}
