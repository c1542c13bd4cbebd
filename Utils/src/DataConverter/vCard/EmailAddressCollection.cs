/*
 * Keeps a vCard's email addresses in insertion order, building each one from a type and a string
 * with the owning vCard attached.
 */
using System.Collections;
using System.Collections.Generic;

namespace Utils.DataConverter.vCard
{
    public class EmailAddressCollection : IEnumerable
    {
        private vCard m_pOwner = null;
        private List<EmailAddress> m_pCollection = null;

        internal EmailAddressCollection(vCard owner)
        {
            this.m_pOwner = owner;
            this.m_pCollection = new List<EmailAddress>();
        }

        /// <summary>
        /// The new address is both stored and returned, so the caller can go on setting it up.
        /// </summary>
        public EmailAddress Add(EmailAddressType_enum type, string email)
        {
            EmailAddress retVal = new EmailAddress(this.m_pOwner, type, email);
            this.m_pCollection.Add(retVal);

            return retVal;
        }

        public void Remove(EmailAddress item)
        {
            // An item that is not in the list is ignored, and only the first equal entry is
            // removed.
            this.m_pCollection.Remove(item);
        }

        public void Clear()
        {
            this.m_pCollection.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return this.m_pCollection.GetEnumerator();
        }

        public int Count
        {
            get { return this.m_pCollection.Count; }
        }

        public EmailAddress this[int index]
        {
            get { return this.m_pCollection[index]; }
        }
    }
}
