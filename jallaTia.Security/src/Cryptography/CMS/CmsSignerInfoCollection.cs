/*
 * Builds the signer list of a signed CMS message. Top-level signers are read by index from the
 * message handle, while counter signers are gathered from matching unsigned attributes of a parent
 * signer. The parameterless constructor yields the empty list used for counter signers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

using jallaTia.Security.Cryptography.Unmanaged;

namespace jallaTia.Security.Cryptography.CMS
{
    // This class represent a collection of SignerInfo structures.
    public class CmsSignerInfoCollection : CollectionBase
    {
        internal CmsSignerInfoCollection() {}

        internal CmsSignerInfoCollection(SignedCmsMessage message) {
            int signerCount = 0;
            int signerCountSize = Marshal.SizeOf(typeof(int));
            // Reads the signer count into an int; the size argument is passed by reference as the
            // CAPI call expects.
            if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CMSGParamType.CMSG_SIGNER_COUNT_PARAM, 0, ref signerCount, ref signerCountSize))
                throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to get number of signers. Error: {0:x8}", Marshal.GetLastWin32Error()));

            for (int index = 0; index < signerCount; index++) {
                int   cbSignerInfo = 0;

                // Get the size of the signer info structure.
                if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CMSGParamType.CMSG_SIGNER_INFO_PARAM, index, IntPtr.Zero, ref cbSignerInfo))                        
                    throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to get signer info. Error: {0:x8}", Marshal.GetLastWin32Error()));

                // On success the buffer passes to the new CmsSignerInfo; the catch disposes it
                // only when a call in this iteration throws.
                GlobalHandle pSignerInfoHandle = new GlobalHandle(cbSignerInfo);
                try {
                    // Get the resulting signer info structure.
                    if (!CAPI.CryptMsgGetParam(message.m_messageHandle.Handle, (int) CMSGParamType.CMSG_SIGNER_INFO_PARAM, index, pSignerInfoHandle.Handle, ref cbSignerInfo))                        
                        throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "Unable to get signer info. Error: {0:x8}", Marshal.GetLastWin32Error()));

                    // Each signer also keeps its DER encoding, which its counter signers later
                    // need for verification.
                    InnerList.Add(new CmsSignerInfo(message, pSignerInfoHandle, CmsMessage.GetMessageParameter(message.m_messageHandle, Defines.CMSG_ENCODED_SIGNER, index), index));
                }
                catch {
                    pSignerInfoHandle.Dispose();
                    throw;
                }
            }
        }

        internal CmsSignerInfoCollection(SignedCmsMessage message, CmsSignerInfo parent) {
            // Counts across every matching attribute value, so the first counter signer gets 0,
            // the next 1, and so on.
            int index = 0;

            foreach(CryptoAttribute attr in parent.UnsignedAttributes) {
                // Attributes without an OID are skipped before ObjectIdentifier is read.
                if (attr.m_oid == null)
                    continue;

                // The OID comparison ignores case, and every value of a matching attribute becomes
                // one counter signer.
                if (String.Compare(attr.ObjectIdentifier.Value, "1.2.840.113549.1.9.6", true, CultureInfo.InvariantCulture) == 0) {
                    foreach (AsnData value in attr.Values) {
                        InnerList.Add(new CmsSignerInfo(message, parent, value, index++));
                    }
                }           
            }
        }

        // Get the signer at the specified index.
        public CmsSignerInfo this[int index] { get { return (CmsSignerInfo) InnerList[index]; } }
    }
}
