/*
 * Holds a list of AsnData values that share one object identifier, which is either given up front
 * or read from unmanaged CryptoAPI attribute structures. When the collection has an Oid, Add
 * checks each new value against it, so the constructors set the identifier before they add values.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography
{
   public class AsnDataCollection : System.Collections.CollectionBase
   {
      /// <summary>
      /// Null means no identifier is enforced, and Add then accepts values of any identifier.
      /// </summary>
      internal Oid    m_oid			= null;

      public AsnDataCollection()
      {
      }

      public AsnDataCollection(AsnData asnData)
      {
         if(asnData == null)
         {
            throw new ArgumentNullException("asnData");
         }

         // Set before Add so that the collection takes the value's identifier as its own before
         // the value is checked.
         this.ObjectIdentifier = asnData.ObjectIdentifier;
         this.Add(asnData);
      }

      public AsnDataCollection(Oid oid)
      {
         this.ObjectIdentifier = oid;
      }

      internal AsnDataCollection(CAPIAttribute capiAttribute)
      {
         this.m_oid = new Oid(capiAttribute.pszObjId);
         string oid = this.m_oid.Value;

         IntPtr iBlob = capiAttribute.rgValue;

         if(iBlob != IntPtr.Zero)
         {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(CAPIBlob));

            // rgValue points to cValue consecutive CAPIBlob structures, and element i starts i *
            // size bytes past rgValue, so for i = 2 the blob sits two structure sizes in.
            for(int i = 0; i < capiAttribute.cValue; i++)
            {
               iBlob = new IntPtr(capiAttribute.rgValue.ToInt64() + (size * i));
               this.Add(new AsnData(oid, iBlob));
            }
         }
         
      }

      internal AsnDataCollection(CAPIAttributeType capiAttribute)
      {
         this.m_oid = new Oid(capiAttribute.pszObjId);

         string oid = this.m_oid.Value;
         this.Add(new AsnData(oid, capiAttribute.Value));
      }

      public AsnData this[int index] 
      {
         get { return (AsnData) this.InnerList[index]; }
         set { this.InnerList[index] = value; }
      }

      public Oid ObjectIdentifier 
      {
         get { return this.m_oid; }

         set 
         {
            if(value == null)
            {
               this.m_oid = null;
               return;
            }

            this.m_oid = new Oid(value);
         }
      }

      public void Add(AsnData asnData)
      {
         if(asnData == null)
         {
            throw new ArgumentNullException("asnData");
         }

         // The check runs only when both sides carry an identifier. The comparison is the
         // case-insensitive string match of Oid.Equals, and a mismatch throws before the list
         // changes.
         if((this.m_oid != null) && (asnData.m_oid != null))
         {
            if(!this.m_oid.Equals(asnData.m_oid))
            {
               throw new CryptographicException("Object identifiers must be the same.");
            }
         }

         this.InnerList.Add(asnData);
      }
   }
}
