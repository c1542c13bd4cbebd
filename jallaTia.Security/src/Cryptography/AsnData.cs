/*
 * Pairs an object identifier with ASN.1-encoded bytes and converts between those bytes and managed
 * values through the CAPI encode and decode helpers. Decode and GetDecodedData need both an
 * identifier and non-empty data, and return an empty result otherwise. Decode chooses its result
 * type from the identifier: a DateTime for signing time, an SMimeCapability array for S/MIME
 * capabilities, and a raw byte copy for anything else. Create goes the other way for those two
 * identifiers and for plain integers.
 */
using System;
using System.Text;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using jallaTia.Security.Cryptography.CMS;
using jallaTia.Security.Cryptography.Unmanaged;
using jallaTia.Security.Utils;

namespace jallaTia.Security.Cryptography
{
	public class AsnData
	{
		#region Instance Fields
		internal Oid m_oid;
		internal byte[] m_data;
		#endregion Instance Fields

		#region Construction

		public AsnData()
		{
		}

		internal AsnData(string oid, IntPtr capiBlobPtr) : this(oid, CAPIBlob.FromIntPtr(capiBlobPtr)) { }

		internal AsnData(string oid, CAPIBlob capiBlob) : this (oid, capiBlob.ToArray()) { }

		internal AsnData(Oid oid, CAPIBlob capiBlob) : this(oid, capiBlob.ToArray()) { }

		public AsnData(string oid, byte[] data) : this(new Oid(oid), data) { }

		public AsnData(AsnData asnData) : this(asnData.m_oid, asnData.m_data) { }

		/// <summary>
		/// Stores the given references without copying, unlike the Data and ObjectIdentifier
		/// setters, so the copy constructor leaves both objects sharing one Oid and one array.
		/// </summary>
		public AsnData(Oid oid, byte[] data)
		{
			m_oid = oid;
			m_data = data;
		}

		#endregion Construction

		#region Instance Properties

		public Oid ObjectIdentifier { 
			get { return m_oid; } 
			set 
			{
				if(value == null){
					m_oid = null;
				} else {
					// Copies the Oid so later changes to the caller's instance do not reach this
					// object.
					m_oid = new Oid(value);
				}
			} 
		}

		public byte[] Data { 
			get { return m_data; }
			set 
			{ 
				if(value == null){
					throw new ArgumentNullException("value");
				}
				// Cloning keeps later edits to the caller's array out of this object.
				m_data = (byte[])value.Clone(); 
			}
		}

		#endregion Instance Properties

		#region Methods


		internal byte[] GetDecodedData()
		{
			if(m_oid == null || m_data == null || m_data.Length == 0) return new byte[0];

			return CAPI.DecodeASNStruct(m_data, m_oid.Value);
		}

		public object Decode()
		{
			if(m_oid == null || m_data == null || m_data.Length == 0) return null;

			int length = 0;
			// The decode call sets length to the decoded size, and the using block releases the
			// buffer on every return path.
			using (GlobalHandle handle = CAPI.DecodeASNStruct(m_data, m_oid.Value, ref length))
			if(!handle.IsInvalid)
			{
				switch(m_oid.Value)
				{
					case CAPI.szOID_RSA_SIGNING_TIME:
						// The decoded buffer begins with a 64-bit FILETIME value.
						return DateTime.FromFileTime(Marshal.ReadInt64(handle.Handle));
					case CAPI.szOID_RSA_SMIMECapabilities:
						CMSGSMimeCapabilites pack = CMSGSMimeCapabilites.FromIntPtr(handle.Handle);
						SMimeCapability[] cabilities = new SMimeCapability[pack.cCapability];
						for (int i = 0; i < pack.cCapability; i++)
						{
							// Each entry follows the previous one by CMSGSMimeCapability.Size
							// bytes, so entry 2 starts at rgCapability plus 2 times Size.
							IntPtr cabilityPtr = new IntPtr(((IntPtr)pack.rgCapability).ToInt64() + i*CMSGSMimeCapability.Size);
							cabilities[i] = new SMimeCapability(cabilityPtr);
						}
						return cabilities;
				}

				// Any other identifier is returned as a copy of the raw decoded bytes.
				return SecurityUtils.MakeByteArray(handle.Handle, length);
			}

			// An invalid handle means decoding failed, which gives null here rather than an
			// exception.
			return null;
		}

		public static AsnData Create(string oid, object value)
		{
			switch(oid)
			{
				case "integer":
					if (value is int)
						return new AsnData((Oid)null, CAPI.EncodeASNInteger((int)value));
					break;
				case CAPI.szOID_RSA_SIGNING_TIME:
					if (value is DateTime)
					{
						long time = ((DateTime)value).ToFileTime();
						// The FILETIME is passed on as 8 bytes in the machine's byte order.
						return new AsnData(oid, CAPI.EncodeASNStruct(BitConverter.GetBytes(time), oid));
					}
					break;
				case CAPI.szOID_RSA_SMIMECapabilities:
					SMimeCapabilityCollection cabilities = new SMimeCapabilityCollection();
					if (value is SMimeCapability)
					{
						cabilities.Add((SMimeCapability)value);
					}
					else if (value is SMimeCapability[])
					{
						cabilities.AddRange((SMimeCapability[])value);
					}
					else if (value is SMimeCapabilityCollection)
					{
						cabilities.AddRange((SMimeCapabilityCollection)value);
					}
					// An empty collection or an unsupported value type falls through to the
					// exception below.
					if (cabilities.Count != 0)
					{
						CMSGSMimeCapabilites pack = CMSGSMimeCapabilites.From(cabilities);
						using (GlobalHandle packHandle = pack.GetHandle())
						{
							try {
								return new AsnData(oid, CAPI.EncodeASNStruct(packHandle.Handle, oid));
							} finally {
								// The packed structure is freed before the using block disposes
								// its handle.
								pack.Free();
							}
						}
					}
					break;
			}
			throw new CryptographicException("Unrecognized oid or value type.");
		}

		#endregion Methods
	}
}
