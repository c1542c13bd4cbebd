namespace jallaTia.Licensing
{
	/// <summary>
	/// One place to look for licence content: the location string and how LicenseUtils.GetContent
	/// reads it.
	/// </summary>
	internal class ContentInfo
	{
		internal string m_content;
		internal ContentDisposition m_disposition;

		internal ContentInfo(string content, ContentDisposition disposition)
		{
			m_content = content;
			m_disposition = disposition;
		}

		public string Content
		{
			get { return m_content; }
		}

		public ContentDisposition Disposition
		{
			get { return m_disposition; }
		}
	}
}
