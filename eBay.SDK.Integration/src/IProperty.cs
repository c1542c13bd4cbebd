/*
 * A property is a site-scoped named value with an id, display text and group, and
 * IPropertyCollection is its typed list; IDataStore.LoadPropertyData returns such a list for a
 * group name and site.
 */
namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IProperty.
	/// </summary>
	public interface IProperty
	{
		eBay.SDK.Model.SiteIdEnum SiteId
		{
			get;
			set;
		}

		int ID
		{
			get;
			set;
		}
		
		string Name
		{
			get;
			set;
		}
		
		string DisplayText
		{
			get;
			set;
		}
		
		string Group
		{
			get;
			set;
		}
		
		string Value
		{
			get;
			set;
		}

        /// <summary>
        /// Declaring ToString in the interface makes it a member of IProperty itself, so
        /// interface-typed and COM callers reach it directly.
        /// </summary>
        string ToString();
    }
	
	public interface IPropertyCollection :  System.Collections.IList
	{
        IProperty this[int index] {get;set;}
        
        int             Add(IProperty value);
        void            AddRange(IProperty[] items);
        void            AddRange(IPropertyCollection items);
        bool            Contains(IProperty value);
        void            CopyTo(IProperty[] array, int index);
        int             IndexOf(IProperty value);
        void            Insert(int index, IProperty value);
        int             ItemCount();
        IProperty       ItemAt(int index);
        void            Remove(IProperty value);
    }
}
