/*
 * A template entry names an item by app id, with its item type, title and an untyped Tag;
 * ITemplateCollection is the typed list that IEBaySession.LoadItemTemplates returns.
 */
using System;

using eBay.SDK.Model;
using eBay.SDK.Model.Item;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for ITemplate.
	/// </summary>
	public interface ITemplate
	{
        int                 AppItemId {get;set;}
        ItemTypes           Type {get;set;}
        string              Title {get;set;}
        /// <summary>
        /// Tag is typed as object, so callers must cast back whatever they stored in it.
        /// </summary>
        object              Tag {get;set;}
    }

	
	public interface ITemplateCollection :  System.Collections.IList
	{
        ITemplate this[int index] {get;set;}
        
        int             Add(ITemplate value);
        void            AddRange(ITemplate[] items);
        void            AddRange(ITemplateCollection items);
        bool            Contains(ITemplate value);
        void            CopyTo(ITemplate[] array, int index);
        int             IndexOf(ITemplate value);
        void            Insert(int index, ITemplate value);
        int             ItemCount();
        ITemplate       ItemAt(int index);
        void            Remove(ITemplate value);
    }
}
