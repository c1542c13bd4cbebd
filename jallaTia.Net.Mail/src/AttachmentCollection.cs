using System;
using System.Collections;


namespace jallaTia.Net.Mail
{
	/// <summary>
	/// A typesafe MailMessage Attachment collection.
	/// </summary>
	/// <remarks>The collection is not thread-safe.</remarks>
	[System.Serializable()]
	public class AttachmentCollection : CollectionBase, System.ICloneable{
		/// <summary>
		/// The owner link is not set automatically when attachments are added.
		/// </summary>
		private MailMessage m_ownerMessage;

		/// <summary>
		/// Initializes a new instance of the AttachmentCollection class.
		/// </summary>
		/// <remarks>Use this constructor if you plan on adding the attachments manually.</remarks>
		public AttachmentCollection(){
		}
		
		internal AttachmentCollection(MailMessage ownermessage){
			m_ownerMessage = ownermessage;
		}

		/// <summary>
		/// Gets or sets the attachment at the specified position.
		/// </summary>
		/// <value>The attachment at the specified position.</value>
		public Attachment this[int index]{
			get{
				return (Attachment)InnerList[index];
			}
			set{
				InnerList[index] = value;
			}
		}

		/// <summary>
		/// Gets or sets the MailMessage that the Attachment collection is related to
		/// </summary>
		public MailMessage OwnerMessage{
			get{
				return m_ownerMessage;
			}
			set{
				m_ownerMessage = value;
			}
		}

		/// <summary>
		/// Exposes the raw list so the library can change it without CollectionBase validation
		/// hooks.
		/// </summary>
		internal ArrayList InternalList{
			get{
				return InnerList;
			}
		}

		/// <summary>
		/// Appends the attachment to the end of the AttachmentCollection.
		/// </summary>
		/// <param name="attachment">The attachment to be inserted into the attachment collecion.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		public int Add(Attachment attachment){
            // Going through List rather than InnerList runs the CollectionBase On* hooks for each
            // change.
            return List.Add(attachment);
		}

		/// <summary>
		/// Inserts an element into the AttachmentCollection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the element should be inserted.</param>
		/// <param name="attachment">The attachment to insert.</param>
		public void Insert(int index, Attachment attachment){
			List.Insert(index, attachment);
		}

		/// <summary>
		/// Searches for the specified attachment and returns the zero-based index of the first occurrence within the entire AttachmentCollection.
		/// </summary>
		/// <param name="attachment">The attachment to locate in the AttachmentCollection.</param>
		public int IndexOf(Attachment attachment){
			return List.IndexOf(attachment);
		}

		/// <summary>
		/// Removes the first occurrence of a specific attachment from the AttachmentCollection.
		/// </summary>
		/// <param name="attachment">The attachment to remove from the AttachmentCollection.</param>
		public void Remove(Attachment attachment){
            List.Remove(attachment);
		}

		/// <summary>
		/// Determines whether an element is in the AttachmentCollection.
		/// </summary>
		/// <param name="attachment">The attachment to locate in the AttachmentCollection. The value can be a null reference (Nothing in Visual Basic).</param>
		public bool Contains(Attachment attachment){
			return List.Contains(attachment);
		}

        
		/// <summary>
		/// Creates a copy of the AttachmentCollection containing clones of the contained attachments.
		/// </summary>
		/// <returns>A copy of the AttachmentCollection.</returns>
		object ICloneable.Clone(){
			// The copy keeps the same owner message, while each attachment is cloned.
			AttachmentCollection newCol = new AttachmentCollection(m_ownerMessage);
            foreach(Attachment attachment in this) {
				newCol.Add((Attachment)attachment.Clone());
			}
			return newCol;
		}

        /// <summary>
        /// Creates a copy of the AttachmentCollection containing clones of the contained attachments.
        /// </summary>
        /// <returns>A copy of the AttachmentCollection.</returns>
        public new AttachmentCollection Clone(){
			return (AttachmentCollection)((ICloneable)this).Clone();
		}

	}
}
