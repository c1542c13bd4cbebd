/*
 * A resource is a site-scoped named value in a group, and IResourceCollection is its typed list;
 * IDataStore.LoadResourceData returns such a list for a resource name and site.
 */
namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IResource.
	/// </summary>
	public interface IResource
	{
		eBay.SDK.Model.SiteIdEnum SiteId
		{
			get;
			set;
		}

		string Name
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
		/// Declared here, as in IProperty, so that ToString is a member of the interface itself.
		/// </summary>
		string ToString();
	}
	
	public interface IResourceCollection :  System.Collections.IList
	{
        IResource this[int index] { get; set; }

        int Add(IResource value);
        void AddRange(IResource[] items);
        void AddRange(IResourceCollection items);
        bool Contains(IResource value);
        void CopyTo(IResource[] array, int index);
        int IndexOf(IResource value);
        void Insert(int index, IResource value);
        int ItemCount();
        IResource ItemAt(int index);
        void Remove(IResource value);
    }
}
