using System;
using jallaTia.Net.Mail;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace jallaTia.Net.Mail.Security
{
	/// <summary>
    /// signature type
    /// </summary>
	public enum SignedMessageMode
	{
		/// <summary>
        /// sign a message
        /// </summary>
		Sign = 0,
        /// <summary>
		/// verify the signature
        /// </summary>
		Verify = 1
	}

	/// <summary>
    /// S/Mime signature type
    /// </summary>
	public enum SMimeSignatureType
	{
		/// <summary>
        /// message is not signed
        /// </summary>
		NotSigned = 0,
        /// <summary>
        /// clear signed message, multipart/signed as content-type
        /// </summary>
		Clear = 1,
        /// <summary>
        /// opaque signed message, pkcs7-mime encoded
        /// </summary>
		Opaque = 2
	}

	/// <summary>
	/// defines supported and recognized S/Mime capabilities
	/// </summary>
	[Flags]
	public enum SMimeCommonCapabilities
	{
		/// <summary>
		/// no common ecryption and signing modes shared
		/// </summary>
		None = 0x0000,
		/// <summary>
		/// both parties share common encryption and signing modes
		/// </summary>
		All = 0xffff,
		/// <summary>
		/// both parties share common encryption modes
		/// </summary>
		Encryption = 0x00ff,
		/// <summary>
		/// both parties share common DES
		/// </summary>
		DES = 0x0001,
		/// <summary>
		/// both parties share common tripple DES
		/// </summary>
		TripleDES = 0x0002,
		/// <summary>
		/// both parties share common RC2 40
		/// </summary>
		RC2_40bit = 0x0004,
		/// <summary>
		/// The bits of single algorithms are subsets of the group masks: encryption bits lie inside
		/// 0x00ff and digest bits inside 0xff00.
		/// </summary>
		RC2_64bit = 0x0008,
		RC2_128bit = 0x0010,
		/// <summary>
		/// A combined mask, so test it with (value &amp; Signature) != 0 and not with equality.
		/// </summary>
		Signature = 0xff00,
		Sha1 = 0x0100,
		MD5 = 0x0200
	}

	/// <summary>
	/// Type of algorithm to use for signing and to compute message digest
	/// </summary>
	public enum SMimeDigestAlgorithm
	{
		/// <summary>
		/// Separate from the Sha1 and MD5 flags of the capabilities enum; these values are 0 and 1,
		/// not bits.
		/// </summary>
		Sha1 = 0,
		Md5 = 1
	}
}
