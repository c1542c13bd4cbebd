/*
 * Holds an attribute type as an object identifier and a value. Values read from an unmanaged
 * CAPIAttributeType are decoded, using the identifier string as the ASN.1 structure type.
 */
using System;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Unmanaged;
using jallaTia.Security.Utils;

namespace jallaTia.Security.Cryptography
{
   public class CryptoAttributeType
   {
      internal Oid			m_oid = null;
      internal byte[]		m_value = null;

      public CryptoAttributeType()
      {
      }

      internal CryptoAttributeType(CAPIAttributeType attributeType)
      {
         this.Initialize(attributeType);
      }

      internal CryptoAttributeType(IntPtr attributeTypePtr)
      {
         this.Initialize(attributeTypePtr);
      }

      public Oid ObjectIdentifier 
      {
         get { return this.m_oid; }
         set { this.m_oid = value; }
      }

      public byte[] Value 
      {
         get { return this.m_value; }
         set { this.m_value = value; }
      }

      internal void Initialize(IntPtr attributeTypePtr)
      {
         // A zero pointer is rejected before FromIntPtr reads a structure from it.
         if(attributeTypePtr == IntPtr.Zero)
         {
            throw new ArgumentException("attributeTypePtr can not be null pointer.");
         }

         CAPIAttributeType attributeType	= CAPIAttributeType.FromIntPtr(attributeTypePtr);

         this.Initialize(attributeType);
      }

      internal void Initialize(CAPIAttributeType attributeType)
      {
         this.m_oid						= new Oid(attributeType.pszObjId);
         // m_oid.m_oid is the dotted string from Oid's table lookup, or the raw pszObjId when the
         // table has no entry. The public constructor instead leaves both fields null until they
         // are set.
         this.m_value					= 
            CAPI.DecodeASNStruct(attributeType.Value.ToArray(), this.m_oid.m_oid);
      }
   }
}
