/*
 * Keeps at most one CryptoAttribute per object identifier: adding an attribute whose identifier is
 * already present merges its values into the existing entry. The collection can be filled from an
 * unmanaged attribute array and can write itself back into a GlobalHandle of consecutive
 * CAPIAttribute structures. FreeAttributesBag tears such an array down element by element and can
 * also free the block itself.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using jallaTia.Security.Cryptography.Unmanaged;
using jallaTia.Security.Utils;

namespace jallaTia.Security.Cryptography
{
   public class CryptoAttributeCollection : CollectionBase
   {
      public CryptoAttributeCollection()
      {
      }

      /// <summary>
      /// rgAttr points to cAttr structures of CAPIAttribute.Size bytes each. Every one goes through
      /// Add, so duplicate identifiers in the unmanaged array end up merged.
      /// </summary>
      internal CryptoAttributeCollection(CAPIAttributes attributes)
      {
         int castedSize		= CAPIAttribute.Size;
         for(int i = 0; i < attributes.cAttr; i++)
         {
            this.Add(
               new CryptoAttribute(
                  new IntPtr(((IntPtr)attributes.rgAttr).ToInt64() + (i * castedSize))));
         }
      }

      public CryptoAttribute this[int index] 
      {
         get { return (CryptoAttribute) this.InnerList[index]; }
      }

      public int Add(AsnData asnData)
      {
         if(asnData == null)
         {
            throw new ArgumentNullException("asnData");
         }

         return this.Add(new CryptoAttribute(asnData));
      }

      public int Add(CryptoAttribute attribute)
      {
         if(attribute == null)
         {
            throw new ArgumentNullException("attribute");
         }

         // Identifiers compare by their dotted value, case-insensitively. A null Oid and an Oid
         // with a null value both count as no identifier, and two attributes without one merge
         // with each other.
         string refOID						= null;
         if(attribute.ObjectIdentifier != null)
         {
            refOID							= attribute.ObjectIdentifier.Value;
         }

         for(int i = 0; i < this.Count; i++)
         {
            CryptoAttribute current			= this[i];

            string curOID					= null;
            if(current.ObjectIdentifier != null)
            {
               curOID						= current.ObjectIdentifier.Value;
            }

            if(refOID == null && curOID == null)
            {
               foreach(AsnData asnData in attribute.Values)
               {
                  current.Values.Add(asnData);
               }
               return i;
            }
            else if(refOID != null && curOID != null && string.Compare(refOID, curOID, true, CultureInfo.InvariantCulture) == 0)
            {
               // A second attribute with the identifier that the message names as signing time is
               // rejected rather than merged, before any value is moved.
               if(string.Compare(refOID, "1.2.840.113549.1.9.5", true, CultureInfo.InvariantCulture) == 0) 
               {
                  throw new CryptographicException(
                     "Multiple signing time attribute is not allowed.");
               }

               // Each merged value passes through AsnDataCollection.Add, which throws on a value
               // whose own identifier differs. Values added before such a throw stay in the entry.
               foreach(AsnData asnData in attribute.Values)
               {
                  current.Values.Add(asnData);
               }
               return i;
            }
         }

         // Returns the index of the new entry, whereas a merge returns the index of the entry that
         // absorbed the values.
         return this.InnerList.Add(attribute);
      }

      /// <summary>
      /// The caller owns the returned handle. If marshalling any element throws, the block is
      /// disposed and the exception rethrown, so no half-filled handle escapes.
      /// </summary>
      internal GlobalHandle MakeAttributesBag()
      {
         int castedSize					= Marshal.SizeOf(typeof(CAPIAttribute));
         GlobalHandle attributeBag		= new GlobalHandle(this.Count * castedSize);
         try
         {
            for(int i = 0; i < this.Count; i++)
            {
               CAPIAttribute capiAttribute		= new CAPIAttribute();
               capiAttribute.SetValue(this[i]);

               Marshal.StructureToPtr(
                  capiAttribute, 
                  new IntPtr(((IntPtr)attributeBag.Handle).ToInt64() + (i * castedSize)), true);
            }
            return attributeBag;
         }
         catch
         {
            attributeBag.Dispose();
            throw;
         }
      }

      internal static void FreeAttributesBag(IntPtr ptr, int count, bool freePtr)
      {
         if(ptr == IntPtr.Zero)
         {
            return;
         }

         int castedSize					= Marshal.SizeOf(typeof(CAPIAttribute));
         // count must match the number of structures written into the block, since each element is
         // found by offset and torn down with Destroy and Free.
         for(int i = 0; i < count; i++)
         {
            IntPtr pAttribute				= new IntPtr(ptr.ToInt64() + (i * castedSize));
            CAPIAttribute capiAttribute		= CAPIAttribute.FromIntPtr(pAttribute);
            capiAttribute.Destroy(pAttribute);
            capiAttribute.Free();
         }

         // With freePtr false, only the element contents are released and the block itself is left
         // to its owner.
         if(freePtr)
         {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
         }
      }
   }
}
