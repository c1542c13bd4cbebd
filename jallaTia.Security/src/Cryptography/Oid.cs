/*
 * Pairs a dotted object identifier with a friendly name, filling in whichever half is missing from
 * the CryptoAPI OID table through CryptoUtils.GetOIDInfo. Setting either property looks up the
 * other again, and equality compares only the identifier strings.
 */
using System;
using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography
{
   public class Oid
   {
      internal string m_oid			= null;
      internal string m_friendlyName	= null;

      public Oid()
      {
      }

      /// <summary>
      /// Accepts either form, and the stored pair comes from the table entry when one is found, so
      /// it may differ in spelling from the argument.
      /// </summary>
      public Oid(string oid)
      {
         CAPIOIDInfo oidInfo					= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_OID_KEY, oid);
         // When the string is not found as an identifier it is retried as a friendly name; the
         // string itself is stored as the identifier only when neither lookup succeeds.
         if(oidInfo.pszOID == null)
         {
            oidInfo							= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_NAME_KEY, oid);
            this.m_oid						= (oidInfo.pszOID != null) ? oidInfo.pszOID : oid;
            this.m_friendlyName				= oidInfo.pwszName;
         }
         else
         {
            this.m_oid						= oidInfo.pszOID;
            this.m_friendlyName				= oidInfo.pwszName;
         }
      }

      /// <summary>
      /// Stores both strings as given with no table lookup, so the pair need not match each other.
      /// </summary>
      public Oid(string oid, string friendlyName)
      {
         this.m_oid						= oid;
         this.m_friendlyName				= friendlyName;
      }

      public Oid(Oid oid)
      {
         if(oid == null)
         {
            throw new ArgumentNullException("oid");
         }

         this.m_oid						= oid.m_oid;
         this.m_friendlyName				= oid.m_friendlyName;
      }

      public string Value 
      {
         get { return this.m_oid; }
         
         set 
         { 
            this.m_oid					= value;

            if(this.m_oid != null)
            {
               CAPIOIDInfo oidInfo		= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_OID_KEY, value);
               // If the table has no name for the new identifier, the previous friendly name is
               // kept.
               if(oidInfo.pwszName != null)
               {
                  this.m_friendlyName  = oidInfo.pwszName;
               }
            }
         }
      }

      public string FriendlyName 
      {
         get { return this.m_friendlyName; }
         set 
         { 
            this.m_friendlyName	= value;

            if(value != null)
            {
               CAPIOIDInfo oidInfo	= CryptoUtils.GetOIDInfo(CAPI.CRYPT_OID_INFO_NAME_KEY, value);
               // Likewise, an unknown name leaves the identifier unchanged.
               if(oidInfo.pszOID != null)
               {
                  this.m_oid		= oidInfo.pszOID;
               }
            }
         }
      }

      public override bool Equals(object obj)
      {
         if(obj == this)
         {
            return true;
         }

         if(obj == null)
         {
            return false;
         }

         if(!(obj is Oid))
         {
            return false;
         }

         Oid oid		= (Oid)obj;
         // Friendly names are ignored and identifiers compare case-insensitively, so two Oids
         // whose identifiers are both null are equal.
         return string.Compare(this.m_oid, oid.m_oid, true, System.Globalization.CultureInfo.InvariantCulture) == 0;
      }

      public override string ToString()
      {
         // A null friendly name renders as empty, giving for example " (1.2.3)".
         return this.m_friendlyName + " (" + this.m_oid + ")";
      }
   }
}
