using System;
using jallaTia.Security.Cryptography.Unmanaged;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;

#pragma warning disable CS0108

namespace jallaTia.Security.Cryptography
{

    /// <summary>
    /// Provides methods and properties to use as a base class for a custom X.509 object identifier collection.
    /// </summary>
	public class OidCollection : CollectionBase
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="jallaTia.Security.Cryptography.OidCollection" /> class.
        /// </summary>
		public OidCollection()
			: base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="jallaTia.Security.Cryptography.OidCollection" /> class.
        /// </summary>
        /// <param name="collection">OID collection to inject.</param>
		public OidCollection(OidCollection collection)
			: base()
		{
            // Writing to InnerList directly skips the CollectionBase OnInsert and OnValidate
            // hooks, unlike Add and Insert.
            InnerList.AddRange(collection);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="jallaTia.Security.Cryptography.OidCollection" /> class.
        /// </summary>
        /// <param name="oidArray">OIDs to insert in the collection.</param>
        public OidCollection(Oid[] oidArray)
		{
            InnerList.AddRange(oidArray);
		}

        /// <summary>
        /// Gets an ASN.1 object information by index.
        /// </summary>
        /// <param name="index">The index of the object.</param>
        /// <returns>The identifier, <see cref="jallaTia.Security.Cryptography.Oid" />, of the object.></returns>
		public Oid this[int index]
		{
			get { return (Oid)InnerList[index]; }
			// The setter also writes to InnerList, so replacing an entry does not run OnSet or
			// OnValidate.
			set { InnerList[index] = value; }
		}

        /// <summary>
        /// Gets an ASN.1 object information by value.
        /// </summary>
        /// <param name="oid">The ASN.1 object dentifier.</param>
        /// <returns>The identifier, <see cref="jallaTia.Security.Cryptography.Oid" />, of the object.</returns>
        public Oid this[string oid]
        {
            get
            {
                // The identifier text is first resolved through the system registry of known
                // identifiers. If that yields an identifier string, that string is what gets
                // matched. Otherwise the caller's text is compared as given.
                CAPIOIDInfo oidInfo = CryptoUtils.GetOIDInfo(2, oid);
                string szOid = oid;
                if (oidInfo.pszOID != null)
                    szOid = oidInfo.pszOID;

                foreach (Oid o in InnerList)
                {
                    // The comparison is an exact, case-sensitive string match against m_oid. The
                    // first match wins when there are duplicates.
                    if (o.m_oid == szOid)
                        return o;
                }

                // Null means no entry matched; it does not throw.
                return null;
            }
        }

        /// <summary>
        /// Adds an ASN.1 object to the collection.
        /// </summary>
        /// <param name="oid">An instance of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
        public void Add(Oid oid)
        {
            // Going through List runs the CollectionBase insert and validation hooks.
            List.Add(oid);
        }

        /// <summary>
        /// Adds a range of ASN.1 objects to the collection.
        /// </summary>
        /// <param name="collection">An collection of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
		public void AddRange(OidCollection collection)
		{
            // Like the constructor, this bypasses the CollectionBase hooks that Add runs.
            InnerList.AddRange(collection);
		}

        /// <summary>
        /// Adds a range of ASN.1 objects to the collection.
        /// </summary>
        /// <param name="oidArray">An array of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
        public void AddRange(Oid[] oidArray)
		{
            InnerList.AddRange(oidArray);
		}

        /// <summary>
        /// Inserts an ASN.1 object in the collection at the specified position.
        /// </summary>
        /// <param name="index">The zero-based index of the position in the array at which the ASN.1 object identifier will be inserted.</param>
        /// <param name="oid">An instance of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
		public void Insert(int index, Oid oid)
		{
            List.Insert(index, oid);
		}

        /// <summary>
        /// Removes an ASN.1 object identifier from the collection.
        /// </summary>
        /// <param name="oid">An instance of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
		public void Remove(Oid oid)
		{
            List.Remove(oid);
		}

        /// <summary>
        /// Represents the index of an instance of <see cref="jallaTia.Security.Cryptography.Oid" />.
        /// </summary>
        /// <param name="oid">An instance of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
        /// <returns>The index of an instance of <see cref="jallaTia.Security.Cryptography.Oid" />/</returns>
		public int IndexOf(Oid oid)
		{
			return List.IndexOf(oid);
		}

        /// <summary>
        /// Represents the index of an instance of <see cref="jallaTia.Security.Cryptography.Oid" />.
        /// </summary>
        /// <param name="oid">The ASN.1 object dentifier.</param>
        /// <returns>The index of an instance of <see cref="jallaTia.Security.Cryptography.Oid" />/</returns>
        public int IndexOf(string oid)
        {
            // Resolution follows the same rule as the string indexer, so both lookups agree on
            // which entry matches.
            CAPIOIDInfo oidInfo = CryptoUtils.GetOIDInfo(2, oid);
            string szOid = oid;
            if (oidInfo.pszOID != null)
                szOid = oidInfo.pszOID;

            for (int i = 0; i < InnerList.Count; i++)
            {
                if (((Oid)InnerList[i]).m_oid == szOid)
                    return i;
            }

            // Minus one means no entry matched, which Contains(string) relies on.
            return -1;
        }

		/// <summary>Indicates whether an instance of <see cref="jallaTia.Security.Cryptography.Oid" /> is an element of the collection.</summary>
        /// <param name="oid">An instance of <see cref="jallaTia.Security.Cryptography.Oid" />.</param>
        /// <returns>Return value is TRUE if the object is a member of the collection; otherwise, FALSE.</returns>
		public bool Contains(Oid oid)
		{
			// Matching goes through List.IndexOf, which uses Equals on Oid and not identifier
			// normalisation.
			return IndexOf(oid) > -1;
		}

        /// <summary>Indicates whether an instance of <see cref="jallaTia.Security.Cryptography.Oid" /> is an element of the collection.</summary>
        /// <param name="oid">The ASN.1 object dentifier.</param>
        /// <returns>Return value is TRUE if the object is a member of the collection; otherwise, FALSE.</returns>
        public bool Contains(string oid)
        {
            return IndexOf(oid) > -1;
        }

        /// <summary>Returns an array of <see cref="jallaTia.Security.Cryptography.Oid" />.</summary>
		public Oid[] ToArray()
		{
			// Throws if InnerList holds anything that is not an Oid.
			return (Oid[])InnerList.ToArray(typeof(Oid));
		}

        /// <summary>
        /// Flats the OidCollection to a self-reference unmanaged memory block.
        /// </summary>
        /// <returns>An operating system handle.</returns>
        internal GlobalHandle FlatOutUnmanagedMemory()
        {
            int sizeOfPtr = Marshal.SizeOf(typeof(IntPtr));
            int arraySize = InnerList.Count * sizeOfPtr;
            int oidSize = 0;

            foreach (Oid oid in InnerList)
            {
                // This sizing must match the advance logic below exactly, or the writes run past
                // the allocation.
                if (oid != null && oid.m_oid != null)
                    oidSize += oid.m_oid.Length + 1;
                else
                    oidSize++;
            }

            // One block holds a pointer table followed by the string bytes, so a single free
            // releases everything. Example on 64-bit with "1.2.3" and "2.5": 16 bytes of pointers
            // plus 6 + 4 string bytes gives 26. An empty collection requests zero bytes.
            GlobalHandle hGlobal = new GlobalHandle(Marshal.AllocHGlobal(arraySize + oidSize));
            // String data starts right after the pointer table, at offset Count * pointer size.
            IntPtr pStart = (IntPtr)((long)hGlobal.Handle + arraySize);
            IntPtr pOid = hGlobal.Handle;

            foreach (Oid oid in InnerList)
            {
                // Table slot i points at string i. A null entry still gets a slot and a one-byte
                // area, so positions stay aligned with InnerList.
                Marshal.WriteIntPtr(pOid, pStart);
                pOid = (IntPtr)((long)pOid + sizeOfPtr);
                Marshal.WriteByte(pStart, 0);

                if (oid != null && oid.m_oid != null)
                {
                    // ASCII encoding yields one byte per character, so the byte count matches the
                    // m_oid.Length used when sizing.
                    byte[] bOidAscii = Encoding.ASCII.GetBytes(oid.m_oid);
                    Marshal.Copy(bOidAscii, 0, pStart, bOidAscii.Length);
                    Marshal.WriteByte(pStart, bOidAscii.Length, 0);
                    // Skips past the copied bytes plus the one extra byte reserved for each entry
                    // in the sizing loop.
                    pStart = (IntPtr)((long)pStart + (bOidAscii.Length + 1));
                }
                else
                    pStart = (IntPtr)((long)pStart + 1);
            }
            return hGlobal;
        }
	}
}
