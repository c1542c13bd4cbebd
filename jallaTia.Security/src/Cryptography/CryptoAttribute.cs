/*
 * Pairs an object identifier with an AsnDataCollection of values, built either from a managed
 * AsnData or Oid or from unmanaged CryptoAPI attribute structures. Each constructor gives the
 * attribute and its value collection identifiers resolved from the same source.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography
{

   public class CryptoAttribute
   {
      internal Oid               m_oid          = null;
      internal AsnDataCollection m_values		= null;

      public CryptoAttribute(AsnData asnData)
      {
         if(asnData == null)
         {
            throw new ArgumentNullException("asnData");
         }

         // The setter throws ArgumentNullException when the value has no identifier, so such an
         // AsnData cannot start an attribute.
         this.ObjectIdentifier   = asnData.ObjectIdentifier;
         this.m_values				= new AsnDataCollection(asnData);
      }

      public CryptoAttribute(Oid oid)
      {
         this.m_oid				= new Oid(oid);
         this.m_values				= new AsnDataCollection(this.m_oid);
      }

      internal CryptoAttribute(CAPIAttribute attribute)
      {
         this.m_oid				= new Oid(attribute.pszObjId);

         this.m_values				= new AsnDataCollection(attribute);
      }

      internal CryptoAttribute(CAPIAttributeType attribute)
      {
         this.m_oid				= new Oid(attribute.pszObjId);

         this.m_values           = new AsnDataCollection(attribute);
      }

      internal CryptoAttribute(IntPtr pAttribute)
      {
         // The null check comes first because FromIntPtr marshals the structure at this address.
         if(pAttribute == IntPtr.Zero)
         {
            throw new ArgumentException("Attribute pointer can not be null.");
         }


         CAPIAttribute capiAttribute = CAPIAttribute.FromIntPtr(pAttribute);

         this.m_oid					= new Oid(capiAttribute.pszObjId);
         this.m_values					= new AsnDataCollection(capiAttribute);
      }

      public Oid ObjectIdentifier 
      {
         get { return this.m_oid; }

         set 
         { 
            if(value == null)
            {
               throw new ArgumentNullException("value");
            }

            // Only the attribute's own identifier changes here. The Values collection keeps the
            // identifier it was built with, and new values are still checked against that.
            this.m_oid = new Oid(value);
         }
      }

      public AsnDataCollection Values 
      {
         get { return this.m_values; }
      }
   }
}
