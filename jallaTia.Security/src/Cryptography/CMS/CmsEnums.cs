namespace jallaTia.Security.Cryptography.CMS
{
	/// <summary>
	/// How a signer or recipient certificate is named in the message.
	/// </summary>
	public enum CmsSubjectIdentification
	{
		Unknown = 0,
		IssuerAndSerialNumber = 1,
		SubjectKeyIdentifier = 2,
		NoSignature = 3
	}

	/// <summary>
	/// Which certificates of the signer's chain go into a signed message.
	/// </summary>
	public enum IncludeCertificateAs
	{
		None,
		ExceptRoot,
		OnlyEndCertificate,
		WholeChain
	}

	/// <summary>
	/// CMSG_KEY_AGREE_ORIGINATOR_CERT / _PUBLIC_KEY.
	/// </summary>
	public enum KeyAgreementOriginatorChoice
	{
		Unknown = 0,
		OriginatorCertificateId = 1,
		IssuerAndSerialNumber = 1,
		OriginatorPublicKey = 2,
		PublicKey = 2
	}

	/// <summary>
	/// CMSG_KEY_TRANS_RECIPIENT / KEY_AGREE / MAIL_LIST.
	/// </summary>
	public enum RecipientType
	{
		Unknown = 0,
		KeyTransport = 1,
		KeyAgreement = 2,
		MailList = 3
	}
}
