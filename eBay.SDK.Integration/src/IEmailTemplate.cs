/*
 * An email template is an int id, a name and a data string; IEmailTemplateCollection adds
 * template-typed overloads to the non-generic IList.
 */
using System.Collections;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IEmailTemplate.
	/// </summary>
	public interface IEmailTemplate
	{
		int			Id{get;set;}
		string		Name{get;set;}
		string		Data{get;set;}
	}

	public interface IEmailTemplateCollection :  System.Collections.IList
	{
        /// <summary>
        /// Hides IList's object indexer, so access through an IList reference returns object rather
        /// than IEmailTemplate.
        /// </summary>
        IEmailTemplate this[int index] {get;set;}
        
        int             Add(IEmailTemplate value);
        void            AddRange(IEmailTemplate[] items);
        void            AddRange(IEmailTemplateCollection items);
        bool            Contains(IEmailTemplate value);
        void            CopyTo(IEmailTemplate[] array, int index);
        int             IndexOf(IEmailTemplate value);
        void            Insert(int index, IEmailTemplate value);
        int             ItemCount();
        IEmailTemplate  ItemAt(int index);
        void            Remove(IEmailTemplate value);
    }
}
