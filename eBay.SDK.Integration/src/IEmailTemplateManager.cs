/*
 * Saves templates by name and data, loads all of them or one by id, and deletes by id.
 */
namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IEmailTemplateManager.
	/// </summary>
	public interface IEmailTemplateManager
	{
		int SaveEmailTemplate(string name, string data);
		IEmailTemplateCollection LoadEmailTemplates(EmailTemplateLoadingEnum loadOption);
		IEmailTemplate LoadEmailTemplate(int appTemplateId);
		void DeleteEmailTemplate(int appTemplateId);
	}
}
