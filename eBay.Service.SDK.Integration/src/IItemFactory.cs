/*
 * Extends IObjectFactory for items. Queries filter by one status or a set of statuses, optionally
 * narrowed to a database user, or by environment or eBay item ID. They return either IItem objects
 * or only database IDs. GetObjectCountByStatus counts items by status, and UpdateStatus and
 * UpdateStatuses set a new ItemDbStatus for one ID or for a list of IDs.
 */
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
    public interface IItemFactory : IObjectFactory
    {
        IItem[] FindByStatus(ItemDbStatus status);

        IItem[] FindByStatus(ItemDbStatus [] status);

        IItem [] FindByStatusAndDbUserID(ItemDbStatus [] status, int dbUserId, bool withoutDependentObjects);

        IItem[] FindByEnvironment();

        IItem FindByItemID(string itemId);
		
        int[] FindDBIDListByStatus(ItemDbStatus status);

        int[] FindDBIDListByStatus(ItemDbStatus[] status);

        int[] FindDBIDListByEnvironment();

        int FindDBIDByItemID(string itemId);

        int GetObjectCountByStatus(ItemDbStatus status);

        int UpdateStatus(int itemDbId, ItemDbStatus status);

        int UpdateStatuses (int[] itemDbIdList, ItemDbStatus status);

        IeBaySession eBaySession { get; }
    } // IItemFactory   

} // eBay.Service.SDK.Integration
