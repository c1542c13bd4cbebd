using System;

namespace jallaTia.Security.Cryptography.Certificates
{
	/// <summary>
	/// CERT_ALT_NAME_* choices of an alternate name entry.
	/// </summary>
	public enum CertificateAlternateNameType
	{
		OtherName = 1,
		Rfc822Name = 2,
		DnsName = 3,
		X400Address = 4,
		DirectoryName = 5,
		EdiPartyName = 6,
		Url = 7,
		IPAddress = 8,
		RegisteredId = 9
	}

	/// <summary>
	/// CERT_TRUST_* error status bits of a chain or chain element.
	/// </summary>
	[Flags]
	public enum CertificateChainErrorStatus
	{
		NoError = 0,
		NotTimeValid = 0x00000001,
		NotTimeNested = 0x00000002,
		Revoked = 0x00000004,
		NotSignatureValid = 0x00000008,
		NotValidForUsage = 0x00000010,
		UntrustedRoot = 0x00000020,
		RevocationStatusUnknown = 0x00000040,
		Cyclic = 0x00000080,
		InvalidExtension = 0x00000100,
		InvalidPolicyConstraints = 0x00000200,
		InvalidBasicConstraints = 0x00000400,
		InvalidNameConstraints = 0x00000800,
		PartialChain = 0x00010000,
		CtlNotTimeValid = 0x00020000,
		CtlNotSignatureValid = 0x00040000,
		CtlNotValidForUsage = 0x00080000,
		OfflineRevocation = 0x01000000,
		NoIssuanceChainPolicy = 0x02000000
	}

	/// <summary>
	/// CERT_TRUST_* information status bits of a chain or chain element.
	/// </summary>
	[Flags]
	public enum CertificateChainInfoStatus
	{
		None = 0,
		HasExactMatchIssuer = 0x00000001,
		HasKeyMatchIssuer = 0x00000002,
		HasNameMatchIssuer = 0x00000004,
		IsSelfSigned = 0x00000008,
		HasPreferredIssuer = 0x00000100,
		HasIssuanceChainPolicy = 0x00000200,
		HasValidNameConstraints = 0x00000400,
		IsComplexChain = 0x00010000
	}

	/// <summary>
	/// CERT_CHAIN_* flags for building a chain.
	/// </summary>
	[Flags]
	public enum CertificateChainOptions
	{
		Default = 0,
		CacheEndCert = 0x00000001,
		CacheOnlyUrlRetrieval = 0x00000004,
		DisablePass1QualityFiltering = 0x00000040,
		RevocationCheckEndCert = 0x10000000,
		RevocationCheckChain = 0x20000000,
		RevocationCheckChainExcludeRoot = 0x40000000,
		RevocationCheckCacheOnly = unchecked((int)0x80000000)
	}

	/// <summary>
	/// CERT_CHAIN_POLICY_IGNORE_* flags for verifying a chain against a policy.
	/// </summary>
	[Flags]
	public enum CertificateVerificationOptions
	{
		None = 0,
		IgnoreNotTimeValid = 0x00000001,
		IgnoreCtlNotTimeValid = 0x00000002,
		IgnoreNotTimeNested = 0x00000004,
		IgnoreInvalidBasicConstraints = 0x00000008,
		AllowUnknownCA = 0x00000010,
		IgnoreWrongUsage = 0x00000020,
		IgnoreInvalidName = 0x00000040,
		IgnoreInvalidPolicy = 0x00000080,
		IgnoreEndRevUnknown = 0x00000100,
		IgnoreCtlSignerRevUnknown = 0x00000200,
		IgnoreCARevUnknown = 0x00000400,
		IgnoreRootRevUnknown = 0x00000800,
		IgnoreAllRevUnknown = 0x00000F00
	}

	/// <summary>
	/// CERT_CHAIN_POLICY_* predefined policies.
	/// </summary>
	public enum CertificatePredefinedPolicy
	{
		Base = 1,
		Authenticode = 2,
		AuthenticodeTS = 3,
		Ssl = 4,
		BasicConstraints = 5,
		NtAuth = 6
	}

	/// <summary>
	/// The error a policy check reports; the values are the HRESULTs of the check.
	/// </summary>
	public enum CertificatePolicyVerificationError
	{
		NoError = 0,
		Expired = unchecked((int)0x800B0101),
		ValidityPeriodNesting = unchecked((int)0x800B0102),
		Role = unchecked((int)0x800B0103),
		PathLenConst = unchecked((int)0x800B0104),
		Critical = unchecked((int)0x800B0105),
		Purpose = unchecked((int)0x800B0106),
		IssuerChaining = unchecked((int)0x800B0107),
		Malformed = unchecked((int)0x800B0108),
		UntrustedRoot = unchecked((int)0x800B0109),
		Chaining = unchecked((int)0x800B010A),
		Revoked = unchecked((int)0x800B010C),
		UntrustedTestRoot = unchecked((int)0x800B010D),
		RevocationFailure = unchecked((int)0x800B010E),
		CNNoMatch = unchecked((int)0x800B010F),
		WrongUsage = unchecked((int)0x800B0110)
	}

	public enum CertificateRevocationMode
	{
		NoCheck,
		Online,
		Offline
	}

	public enum CertificateRevocationType
	{
		EndCertificateOnly,
		EntireChain,
		ExcludeRoot
	}

	public enum CertificateHashType
	{
		MD2,
		MD4,
		MD5,
		SHA1
	}

	/// <summary>
	/// CERT_ID_* choices of a certificate identifier.
	/// </summary>
	public enum CertificateIdChoice
	{
		IssuerAndSerialNumber = 1,
		KeyIdentifier = 2,
		Sha1Hash = 3
	}

	/// <summary>
	/// The key usage bits of a certificate (CERT_*_KEY_USAGE).
	/// </summary>
	[Flags]
	public enum CertificateKeyUsage
	{
		None = 0,
		EncipherOnly = 0x0001,
		CrlSign = 0x0002,
		KeyCertificateSign = 0x0004,
		KeyAgreement = 0x0008,
		DataEncipherment = 0x0010,
		KeyEncipherment = 0x0020,
		NonRepudiation = 0x0040,
		DigitalSignature = 0x0080,
		DecipherOnly = 0x8000
	}

	/// <summary>
	/// CERT_*_NAME_STR formats and flags for turning a name into a string.
	/// </summary>
	[Flags]
	public enum CertificateNameToStringOptions
	{
		SimpleName = 1,
		OidName = 2,
		X500Name = 3,
		SemicolonSeparated = 0x40000000,
		CrLfSeparated = 0x08000000,
		NoPlus = 0x20000000,
		NoQuoting = 0x10000000,
		Reverse = 0x02000000
	}

	public enum CertificateSelectOption
	{
		SingleSelecttion = 0,
		MultipleSelection = 1
	}

	public enum CertificateStoreAs
	{
		Serialized = 0,
		PKCS7 = 1
	}

	/// <summary>
	/// CERT_SYSTEM_STORE_* locations.
	/// </summary>
	public enum CertificateStoreLocation
	{
		CurrentUser = 0x00010000,
		LocalMachine = 0x00020000,
		CurrentService = 0x00040000,
		Services = 0x00050000,
		Users = 0x00060000
	}

	/// <summary>
	/// CERT_CA_SUBJECT_FLAG / CERT_END_ENTITY_SUBJECT_FLAG.
	/// </summary>
	[Flags]
	public enum CertificateSubjectType
	{
		None = 0,
		EndCert = 0x40,
		CA = 0x80
	}

	/// <summary>
	/// Where PFXImportCertStore puts the private keys (CRYPT_USER_KEYSET / CRYPT_MACHINE_KEYSET).
	/// </summary>
	public enum PFXPrivateKeysLocation
	{
		Default = 0,
		LocalMachine = 0x00000020,
		CurrentUser = 0x00001000
	}

	/// <summary>
	/// Tests for an S/MIME certificate. The low byte asks for key usages (the bits of
	/// CertificateKeyUsage), 0xF000 for the e-mail protection usage, 0xF0000 for the Netscape
	/// certificate type, 0x70000000 for name and key matches.
	/// </summary>
	[Flags]
	public enum SMimeCertificateSearchOptions
	{
		None = 0,
		KeyCertSign = 0x04,
		KeyAgreement = 0x08,
		DataEncipherment = 0x10,
		KeyEncipherment = 0x20,
		Nonrepudiation = 0x40,
		DigitalSignature = 0x80,
		ExpiredCertificates = 0x100,
		InvalidCertificates = 0x200,
		SMimeKeyUsage = 0x1000,
		SMimeType = 0x10000,
		SMimeCA = 0x20000,
		MatchEmail = 0x10000000,
		MatchOid = 0x20000000,
		MatchPrivateKey = 0x40000000
	}
}

namespace jallaTia.Security.Cryptography.Certificates.Extensions
{
	/// <summary>
	/// CRL_REASON_*_FLAG bits of a CRL distribution point.
	/// </summary>
	[Flags]
	public enum CRLReason
	{
		None = 0,
		CertificateHold = 0x02,
		CessationOfOperation = 0x04,
		Superseded = 0x08,
		AffiliationChanged = 0x10,
		CACompromise = 0x20,
		KeyCompromise = 0x40,
		Unused = 0x80
	}

	/// <summary>
	/// The bits of the Netscape certificate type extension.
	/// </summary>
	[Flags]
	public enum NetscapeCertificateType
	{
		None = 0,
		ObjectSigningCA = 0x01,
		SMimeCA = 0x02,
		SslCA = 0x04,
		ObjectSigning = 0x10,
		SMime = 0x20,
		SslServer = 0x40,
		SslClient = 0x80
	}
}
