namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for EmailTemplateLoadingEnum.
	/// </summary>
	public enum EmailTemplateLoadingEnum
	{
		/// <summary>
		/// Passed to LoadEmailTemplates.
		/// </summary>
		NoTemplateData = 0,
		LoadTemplateData = 1,
	}
}
