/*
 * Keeps a vCard's phone numbers in insertion order, making each one from a type and a number with
 * the owning vCard attached. Items are reached only by enumeration, since no indexer is offered.
 */
using System.Collections;
using System.Collections.Generic;

namespace Utils.DataConverter.vCard
{
    public class PhoneNumberCollection : IEnumerable
    {
        private vCard m_pOwner = null;
        private List<PhoneNumber> m_pCollection = null;

        internal PhoneNumberCollection(vCard owner)
        {
            this.m_pOwner = owner;
            this.m_pCollection = new List<PhoneNumber>();
        }

        public void Add(PhoneNumberType_enum type, string number)
        {
            // Add returns nothing, so the new number can only be found by enumerating.
            this.m_pCollection.Add(new PhoneNumber(this.m_pOwner, type,number));
        }

        public void Remove(PhoneNumber item)
        {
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
    }
}
