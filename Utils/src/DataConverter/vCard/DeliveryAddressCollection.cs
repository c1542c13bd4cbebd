/*
 * Holds a vCard's delivery addresses in insertion order. Each address is created here with the
 * owning vCard passed in, so callers supply the field values rather than an address object.
 */
using System.Collections;
using System.Collections.Generic;

namespace Utils.DataConverter.vCard
{
    public class DeliveryAddressCollection : IEnumerable
    {
        private vCard m_pOwner = null;
        private List<DeliveryAddress> m_pCollection = null;

        internal DeliveryAddressCollection(vCard owner)
        {
            this.m_pOwner = owner;
            this.m_pCollection = new List<DeliveryAddress>();
        }

        public void Add(DeliveryAddressType_enum type, string postOfficeAddress, string extendedAddress, string street, string locality,
            string region, string postalCode, string country)
        {
            // Add returns nothing, so a caller that needs the new address has to find it by index.
            this.m_pCollection.Add(new DeliveryAddress(this.m_pOwner, type, postOfficeAddress, extendedAddress, street, locality, region, postalCode, country));
        }

        public void Remove(DeliveryAddress item)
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

        public DeliveryAddress this[int index]
        {
            // An index outside 0 to Count - 1 throws, as List indexing does.
            get { return this.m_pCollection[index]; }
        }
    }
}
