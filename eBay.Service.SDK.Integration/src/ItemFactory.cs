/*
 * Stores and reads back Item objects in the items table through OleDb, using ItemMapper to move
 * values between an Item and a DataSetItem row, and coordinates the listing detail, selling
 * status, shipping detail and attribute set records that hang off each item through factories
 * taken from the session. Saving a new item runs in three steps: dependent records are saved with
 * a placeholder parent id, the item row is inserted and its identity read back, then the
 * dependents are saved again carrying the real item DBID. Loading maps the row first and then
 * fills ItemInfo from the child factories using the DBIDs stored in the row. The query methods
 * open a connection from the data store, bind positional "?" parameters in the order the SQL needs
 * them, and close the connection on their normal return paths.
 */
#region Using Directives

using System;
using eBay.Service.SDK.Integration.Mappings;
using eBay.Service.SDK.Integration.DataSets;
using System.Data.OleDb;
using System.Collections;
using System.Data;

#endregion

namespace eBay.Service.SDK.Integration
{

    /// <summary>
    ///  Provider for the IItem interface
    /// </summary>
    public class ItemFactory : ObjectFactory, IItemFactory
    {
        /// <summary>
        /// IeBaySession reference
        /// </summary>
        private IeBaySession m_eBaySession;

        /// <summary>
        /// table mapper
        /// </summary>
        private ItemMapper m_Mapper;

        /// <summary>
        /// Creates the factory for the provided session
        /// </summary>
        /// <param name="session"></param>
        internal ItemFactory(IeBaySession session)
            : base(session.DataStore, session.Environment)
        {
            // Keeps the session so the other factories (listing detail, selling status, shipping
            // detail, attribute, user) can be reached through it later; the data store and
            // environment go to the base class, and the methods below read them as m_DataStore and
            // m_Environment.
            m_eBaySession = session;
            // Sets the inherited table name. The SQL text in this class also names the items table
            // directly.
            m_TableName = "items";
            // One mapper serves every call and is used both ways: mapToDataRow when saving and
            // mapFromDataRow when loading.
            m_Mapper = new ItemMapper();
        }

        /// <summary>
        /// Saves the provided object to the default data store
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>number of rows updated, 0 means an error</returns>
        public override int SaveObject(object obj, bool withoutDependentObjects)
        {
            // Any object that is not an IItem is rejected with an exception before a connection is
            // opened.
            if (!(obj is IItem))
            {
                throw new SdkIntegrationException("ItemFactory.SaveObject() does not support types other than Item");
            }

            DataSetItem set = new DataSetItem();
            // The item-by-ID adapter from the data store's access kit is the template. Every read
            // and write below goes through localadapter, which is built from it on this call's own
            // connection.
            OleDbDataAdapter adapter = m_DataStore.DataAccessKits.DataAdapterItemByID;
            OleDbConnection conn = m_DataStore.GetDbConnection();
            OleDbDataAdapter localadapter = DBUtils.CloneOleDbAdapter(adapter, conn);
            Item item = (Item)obj;
            int rows;
            // A negative DBID marks an item that has no row yet, so the insert path runs.
            // Otherwise the existing row is looked up and updated.
            if (item.DBID < 0)
            {
                #region item does not have a dbid
                //when the item does not have a dbid, all related data should be saved as well
                //insert
                if (item.ItemInfo == null)
                {
                    // An item with no ItemInfo has nothing to store. The connection is closed and
                    // 0 is returned, which callers read as nothing saved.
                    m_DataStore.CloseDbConnection(conn);
                    return 0;
                }
                //save the related data first to get their DBIDs
                //listing details
                ListingDetail listingDetail = null;
                SellingStatus sellingStatus = null;
                ShippingDetail shippingDetail = null;
                AttributeSet attributeSet = null;
                            
                // When withoutDependentObjects is true, the three child records are neither saved
                // nor linked. The attribute set saved at the end of the insert path is not under
                // this check and is still written whenever AttributeSetArray is non-null.
                if (!withoutDependentObjects)
                {
                    if (item.ItemInfo.ListingDetails != null)
                    {
                        // The first save happens before the item row exists, so the child gets a
                        // DBID that can be written into the item row. The placeholder parent id is
                        // replaced and the child saved again once the item's identity is known.
                        listingDetail = new ListingDetail();
                        listingDetail.EnvironmentDBID = item.EnvironmentDBID;
                        listingDetail.SiteID = item.SiteID;
                        listingDetail.ItemDBID = -2; //let save() function know this ListingDetail has no parent ID yet
                        listingDetail.ItemID = item.ItemID;
                        listingDetail.ListingDetailInfo = item.ItemInfo.ListingDetails;
                        m_eBaySession.GetListingDetailFactory().SaveObject(listingDetail);
                        // The DBID is read from the child after its factory has saved it, so the
                        // item row mapped below points at that child row.
                        item.ListingDetailDBID = listingDetail.DBID;
                    }
                    //selling status
                    if (item.ItemInfo.SellingStatus != null)
                    {
                        // Same two-step pattern as the listing detail: a first save to get a DBID,
                        // then a second save after the item's identity is known.
                        sellingStatus = new SellingStatus();
                        sellingStatus.EnvironmentDBID = item.EnvironmentDBID;
                        sellingStatus.SiteID = item.SiteID;
                        sellingStatus.ItemDBID = -2; //let save() function know this SellingStatus has no parent ID yet
                        sellingStatus.ItemID = item.ItemID;
                        sellingStatus.SellingStatusInfo = item.ItemInfo.SellingStatus;
                        // The high bidder is stored as a user DB id, so the eBay user id is
                        // resolved through the user factory. If no user matches, HighBidderDBID is
                        // left at whatever SellingStatus starts with.
                        if (item.HighBidderUserID != null)
                        {
                            IeBayUser user = m_eBaySession.GeteBayUserFactory().FindByUserID(item.HighBidderUserID);
                            if (user != null)
                            {
                                sellingStatus.HighBidderDBID = user.DBID;
                            }
                        }
                        m_eBaySession.GetSellingStatusFactory().SaveObject(sellingStatus);
                        item.SellingStatusDBID = sellingStatus.DBID;
                    }
                    //shipping details
                    if (item.ItemInfo.ShippingDetails != null)
                    {
                        // Same two-step pattern, applied to the shipping details.
                        shippingDetail = new ShippingDetail();
                        shippingDetail.EnvironmentDBID = item.EnvironmentDBID;
                        shippingDetail.SiteID = item.SiteID;
                        shippingDetail.ItemDBID = -2; //let save() function know this ShippingDetail has no parent ID yet
                        shippingDetail.ItemID = item.ItemID;
                        shippingDetail.ShippingDetailInfo = item.ItemInfo.ShippingDetails;
                        m_eBaySession.GetShippingDetailFactory().SaveObject(shippingDetail);
                        item.ShippingDetailDBID = shippingDetail.DBID;
                    }
                }

                //save item
                DataSetItem.itemsRow row = (DataSetItem.itemsRow)set.items.NewRow();
                // A NewItem is marked Saved before mapping, so the inserted row already records
                // the Saved status. Any other status is stored unchanged.
                if (item.DBItemStatus == ItemDbStatus.NewItem)
                {
                    item.DBItemStatus = ItemDbStatus.Saved;
                }
                // The mapper fills the new row, including the child DBIDs gathered above. Adding
                // the row to the table leaves it in the Added state, so the adapter's Update
                // issues an INSERT.
                m_Mapper.mapToDataRow(item, row);
                set.items.Rows.Add(row);
     
              
                // rows is the count reported by the adapter for the insert, and it becomes the
                // return value of this path.
                rows = localadapter.Update(set);
                // The new identity is read on the same connection right after the insert and
                // before any further insert is made on it, so it belongs to the item row just
                // written.
                int itemDBID = GetIdentityValue(conn);
                item.DBID = itemDBID;
                //save listing detail
                if (listingDetail != null)
                {
                    // The child is saved a second time, now with the real item DBID in place of
                    // the placeholder, so item and child refer to each other.
                    listingDetail.ItemDBID = item.DBID;
                    m_eBaySession.GetListingDetailFactory().SaveObject(listingDetail);
                }
                //save selling status
                if (sellingStatus != null)
                {
                    sellingStatus.ItemDBID = item.DBID;
                    m_eBaySession.GetSellingStatusFactory().SaveObject(sellingStatus);
                }
                //save shipping detail
                if (shippingDetail != null)
                {
                    shippingDetail.ItemDBID = item.DBID;
                    m_eBaySession.GetShippingDetailFactory().SaveObject(shippingDetail);
                }
               //save attribute set
                if (item.ItemInfo.AttributeSetArray != null)
                {
                    // Attribute sets are keyed by item DBID and site, so they can only be written
                    // once the item has its identity. InDatabase = false marks them as not yet
                    // stored.
                    attributeSet = new AttributeSet();
                    attributeSet.InDatabase = false;
                    attributeSet.EnvironmentDBID = item.EnvironmentDBID;
                    attributeSet.ItemDBID = item.DBID;
                    attributeSet.ItemID = item.ItemID;
                    attributeSet.SiteID = item.SiteID;
                    attributeSet.AttributeSetCollection = item.ItemInfo.AttributeSetArray;
                    m_eBaySession.GetAttributeFactory().SaveObject(attributeSet);
                }
                #endregion
            }
            else
            {//item already has a dbid, it has been saved previously. check if it needs to be updated. 
                //if updating, see if any of its dependent objects needs to be updated
                //update
                localadapter.SelectCommand.Parameters["ID"].Value = item.DBID;
                // Loads the existing row by the item's DBID (bound just above) so it can be
                // changed in place rather than inserted.
                localadapter.Fill(set);

                // If no row matches the DBID, nothing is written, not even the dependents, and 0
                // is returned after closing the connection.
                rows = set.items.Rows.Count;
                if (rows <= 0)
                {
                    m_DataStore.CloseDbConnection(conn);
                    return 0;
                }
                
                // Dependents are synchronised only when they are wanted and ItemInfo exists. Each
                // section present in ItemInfo is saved, and each absent section is deleted and its
                // reference reset to -1.
                if (!withoutDependentObjects && item.ItemInfo != null )
                {
                    //listing detail                
                    if (item.ItemInfo.ListingDetails != null)
                    {
                        // The existing child is loaded by the DBID stored on the item; if that
                        // finds nothing, a fresh object is used. In both cases its DBID is then
                        // set to the stored value before saving, so the child factory sees the
                        // item's current reference.
                        ListingDetail listingdetail = (ListingDetail)m_eBaySession.GetListingDetailFactory().LoadObject(item.ListingDetailDBID);
                        if (listingdetail == null)
                        {
                            listingdetail = new ListingDetail();
                        }
                        listingdetail.DBID = item.ListingDetailDBID;
                        listingdetail.EnvironmentDBID = item.EnvironmentDBID;
                        listingdetail.SiteID = item.SiteID;
                        listingdetail.ItemDBID = item.DBID;
                        listingdetail.ItemID = item.ItemID;
                        listingdetail.ListingDetailInfo = item.ItemInfo.ListingDetails;
                        m_eBaySession.GetListingDetailFactory().SaveObject(listingdetail);
                        // The DBID is read back after saving, so the item row mapped below holds
                        // whatever id the child factory settled on.
                        item.ListingDetailDBID = listingdetail.DBID;
                    }
                    else
                    {
                        // The section was removed from ItemInfo, so its row is deleted and the
                        // reference cleared. Example: ListingDetailDBID 7 with ListingDetails now
                        // null calls DeleteObject(7) and stores -1, and LoadChildObjects then
                        // skips the lookup.
                        m_eBaySession.GetListingDetailFactory().DeleteObject(item.ListingDetailDBID);
                        item.ListingDetailDBID = -1;
                    }
                    //selling status                
                    if (item.ItemInfo.SellingStatus != null)
                    {
                        // Same load-or-create and save sequence as the listing detail, with the
                        // high bidder resolved again from the user id.
                        SellingStatus sellingstatus = (SellingStatus)m_eBaySession.GetSellingStatusFactory().LoadObject(item.SellingStatusDBID);
                        if (sellingstatus == null)
                        {
                            sellingstatus = new SellingStatus();
                        }
                        sellingstatus.DBID = item.SellingStatusDBID;
                        sellingstatus.EnvironmentDBID = item.EnvironmentDBID;
                        sellingstatus.SiteID = item.SiteID;
                        sellingstatus.ItemDBID = item.DBID;
                        sellingstatus.ItemID = item.ItemID;
                        sellingstatus.SellingStatusInfo = item.ItemInfo.SellingStatus;
                        if (item.HighBidderUserID != null)
                        {
                            // The user lookup runs on every update. A user id that no longer
                            // resolves leaves the loaded HighBidderDBID as it was.
                            IeBayUser user = m_eBaySession.GeteBayUserFactory().FindByUserID(item.HighBidderUserID);
                            if (user != null)
                            {
                                sellingstatus.HighBidderDBID = user.DBID;
                            }
                        }
                        m_eBaySession.GetSellingStatusFactory().SaveObject(sellingstatus);
                        item.SellingStatusDBID = sellingstatus.DBID;
                    }
                    else
                    {
                        // Same delete-and-reset rule as the listing detail: the stored DBID is
                        // deleted and -1 is written back.
                        m_eBaySession.GetSellingStatusFactory().DeleteObject(item.SellingStatusDBID);
                        item.SellingStatusDBID = -1;
                    }
                    //shipping detail
                    if (item.ItemInfo.ShippingDetails != null)
                    {
                        // Same load-or-create and save sequence, applied to the shipping details.
                        ShippingDetail shippingdetail = (ShippingDetail)m_eBaySession.GetShippingDetailFactory().LoadObject(item.ShippingDetailDBID);
                        if (shippingdetail == null)
                        {
                            shippingdetail = new ShippingDetail();
                        }
                        shippingdetail.DBID = item.ShippingDetailDBID;
                        shippingdetail.EnvironmentDBID = item.EnvironmentDBID;
                        shippingdetail.SiteID = item.SiteID;
                        shippingdetail.ItemDBID = item.DBID;
                        shippingdetail.ItemID = item.ItemID;
                        shippingdetail.ShippingDetailInfo = item.ItemInfo.ShippingDetails;
                        m_eBaySession.GetShippingDetailFactory().SaveObject(shippingdetail);
                        item.ShippingDetailDBID = shippingdetail.DBID;
                    }
                    else
                    {
                        // Same delete-and-reset rule, applied to the shipping details.
                        m_eBaySession.GetShippingDetailFactory().DeleteObject(item.ShippingDetailDBID);
                        item.ShippingDetailDBID = -1;
                    }
                    //attribute set
                    if (item.ItemInfo.AttributeSetArray != null)
                    {
                        // On this path the set is built fresh rather than loaded, and InDatabase =
                        // true tells the attribute factory that rows for this item may already
                        // exist.
                        AttributeSet attributeset = new AttributeSet();
                        attributeset.InDatabase = true;
                        attributeset.EnvironmentDBID = item.EnvironmentDBID;
                        attributeset.ItemDBID = item.DBID;
                        attributeset.ItemID = item.ItemID;
                        attributeset.SiteID = item.SiteID;
                        attributeset.AttributeSetCollection = item.ItemInfo.AttributeSetArray;
                        m_eBaySession.GetAttributeFactory().SaveObject(attributeset);
                    }
                    else
                    {
                        // Attribute sets are deleted by item DBID and site id, not by a DBID
                        // stored on the item, because the item keeps no such reference.
                        m_eBaySession.GetAttributeFactory().DeleteObject(item.DBID, item.SiteID);
                    }
                    
                }
                
                //update itself
                if (item.DBItemStatus == ItemDbStatus.NewItem)
                {
                    // The same NewItem-to-Saved promotion as on the insert path, done before
                    // mapping so the stored row carries it.
                    item.DBItemStatus = ItemDbStatus.Saved;
                }
                // Writing into the filled row marks it Modified, so Update issues an UPDATE for
                // this row. rows now holds the count Update reports instead of the count from
                // Fill.
                m_Mapper.mapToDataRow(item, set.items.Rows[0]);
                rows = localadapter.Update(set);
                
            }
            // The connection is closed here; the early returns above close it themselves.
            m_DataStore.CloseDbConnection(conn);
            // On either path this is the adapter's reported row count. A failed lookup or a
            // missing ItemInfo has already returned 0 above.
            return rows;
        } // SaveObject()

        /// <summary>
        /// Loads the specified object member from the default data store
        /// </summary>
        /// <param name="dbId"></param>
        /// <param name="withoutDependentObjects"></param>
        /// <returns></returns>
        public override object LoadObject(int dbId, bool withoutDependentObjects)
        {
            // Fills the data set by primary key through a local adapter on this call's connection,
            // the same way SaveObject and DeleteObject read their rows.
            DataSetItem set = new DataSetItem();
            OleDbDataAdapter adapter = m_DataStore.DataAccessKits.DataAdapterItemByID;
            OleDbConnection conn = m_DataStore.GetDbConnection();
            OleDbDataAdapter localadapter = DBUtils.CloneOleDbAdapter(adapter, conn);
            localadapter.SelectCommand.Parameters["ID"].Value = dbId;
            localadapter.Fill(set);
            // The connection is closed as soon as the row is read. The child loads below go
            // through other factories and do not use this connection.
            m_DataStore.CloseDbConnection(conn);
            int rows = set.items.Rows.Count;
            if (rows <= 0)
            {
                // A DBID with no matching row yields null instead of an empty Item.
                return null;
            }
            IItem item = new Item();
            // The mapper fills the new Item from the row, including the child DBIDs that
            // LoadChildObjects reads next.
            m_Mapper.mapFromDataRow(set.items.Rows[0], (object)item);
            if (!withoutDependentObjects)
            {
                // Child sections are attached only when dependents are wanted. Otherwise ItemInfo
                // carries only what the mapper put there.
                LoadChildObjects(item);
            }
            return item;
        } // LoadObject(int)

        /// <summary>
        /// Loads the child objects for the provided item
        /// </summary>
        /// <param name="item"></param>
        private void LoadChildObjects(IItem item)
        {
            //listing detail
            if (item.ListingDetailDBID >= 0)
            {
                // A negative stored DBID, such as the -1 written when SaveObject deletes a
                // section, skips the lookup entirely.
                ListingDetail listingdetail = (ListingDetail)m_eBaySession.GetListingDetailFactory().
                    LoadObject(item.ListingDetailDBID);
                // If the stored DBID has no matching row, LoadObject returns null here and the
                // section is left unset.
                if (listingdetail != null)
                {
                    item.ItemInfo.ListingDetails = listingdetail.ListingDetailInfo;
                }
            }
            //selling status
            if (item.SellingStatusDBID >= 0)
            {
                // Same rule as above: the lookup runs only when a non-negative DBID is stored, and
                // the section is set only when a record comes back.
                SellingStatus sellingstatus = (SellingStatus)m_eBaySession.GetSellingStatusFactory().
                    LoadObject(item.SellingStatusDBID);
                if (sellingstatus != null)
                {
                    item.ItemInfo.SellingStatus = sellingstatus.SellingStatusInfo;
                }
            }
            //shipping detail
            if (item.ShippingDetailDBID >= 0)
            {
                // Same rule as above, applied to the shipping details.
                ShippingDetail shippingdetail = (ShippingDetail)m_eBaySession.GetShippingDetailFactory().
                    LoadObject(item.ShippingDetailDBID);
                if (shippingdetail != null)
                {
                    item.ItemInfo.ShippingDetails = shippingdetail.ShippingDetailInfo;
                }
            }
            //attribute set
            IAttributeSet attributeset = (IAttributeSet)m_eBaySession.GetAttributeFactory().LoadObject(item.DBID,
                item.SiteID);
            // The attribute set has no stored DBID, so it is always looked up by item DBID and
            // site id. ItemInfo.AttributeSetArray is set only when something is found.
            if (attributeset != null)
            {
                item.ItemInfo.AttributeSetArray = attributeset.AttributeSetCollection;
            }
        }

        /// <summary>
        /// Deletes the specified object from the default data store
        /// </summary>
        /// <param name="dbId"></param>
        /// <returns> number of rows deleted, 0 means an error </returns>
        public override int DeleteObject(int dbId, bool withoutDependentObjects)
        {
            // The item row is read first, because the child DBIDs to delete come from the stored
            // row rather than from any in-memory Item.
            DataSetItem set = new DataSetItem();
            OleDbDataAdapter adapter = m_DataStore.DataAccessKits.DataAdapterItemByID;
            OleDbConnection conn = m_DataStore.GetDbConnection();
            OleDbDataAdapter localadapter = DBUtils.CloneOleDbAdapter(adapter, conn);
            localadapter.SelectCommand.Parameters["ID"].Value = dbId;
            localadapter.Fill(set);
            int rows = set.items.Rows.Count;
            if (rows <= 0)
            {
                // An unknown DBID deletes nothing, returns 0, and the connection is closed.
                m_DataStore.CloseDbConnection(conn);
                return 0;
            }
            if (!withoutDependentObjects)
            {
                // A child is deleted only when its column is not null and holds a non-negative id.
                // The -1 marker and empty columns are skipped.
                if (!((DataSetItem.itemsRow)set.items.Rows[0]).IsListingDetailsDBIDNull() &&
                    ((DataSetItem.itemsRow)set.items.Rows[0]).ListingDetailsDBID >= 0)
                {
                    m_eBaySession.GetListingDetailFactory().DeleteObject(((DataSetItem.itemsRow)set.items.Rows[0]).ListingDetailsDBID);
                }
                if (!((DataSetItem.itemsRow)set.items.Rows[0]).IsSellingStatusDBIDNull() &&
                    ((DataSetItem.itemsRow)set.items.Rows[0]).SellingStatusDBID >= 0)
                {
                    m_eBaySession.GetSellingStatusFactory().DeleteObject(((DataSetItem.itemsRow)set.items.Rows[0]).SellingStatusDBID);
                }
                if (!((DataSetItem.itemsRow)set.items.Rows[0]).IsShippingDetailsDBIDNull() &&
                    ((DataSetItem.itemsRow)set.items.Rows[0]).ShippingDetailsDBID >= 0)
                {
                    m_eBaySession.GetShippingDetailFactory().DeleteObject(((DataSetItem.itemsRow)set.items.Rows[0]).ShippingDetailsDBID);
                }
                // Attribute sets are keyed by item DBID and site, so they are removed only when
                // the row holds a SiteID.
                if (!set.items.Rows[0].IsNull("SiteID"))
                {
                    m_eBaySession.GetAttributeFactory().DeleteObject(dbId, ((DataSetItem.itemsRow)set.items.Rows[0]).SiteID);
                }
            }
       
            // Dependents are removed before the item row. Delete marks the row Deleted, so the
            // adapter's Update sends a DELETE for it, and the count Update reports is returned.
            set.items.Rows[0].Delete();
            rows = localadapter.Update(set);
            m_DataStore.CloseDbConnection(conn);
            return rows;
        } // DeleteObject(int)

        /// <summary>
        /// Finds all items in the default data store with the specified status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public IItem[] FindByStatus(ItemDbStatus status)
        {
            // FindDBIDListByStatus builds its result with ArrayList.ToArray, so no matches gives
            // an empty array here rather than null. Loading is then left to the inherited
            // LoadObjectList.
            int[] ids = FindDBIDListByStatus(status);
            if (ids == null)
            {
                return null;
            }
            Object[] objs = null;
            objs = LoadObjectList(ids);
            if (objs != null)
            {
                // The loaded objects are copied one by one into a typed IItem array in the same
                // order as the ids.
                IItem[] items = new IItem[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    items[i] = (IItem)objs[i];
                }
                return items;
            }
            return null;
        }

        /// <summary>
        /// Finds all items in the default data store with the specified status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public IItem[] FindByStatus(ItemDbStatus[] status)
        {
            // Same as the single-status overload, but the ids match any of the given statuses.
            int[] ids = FindDBIDListByStatus(status);
            if (ids == null)
            {
                return null;
            }
            Object[] objs = null;
            objs = LoadObjectList(ids);
            if (objs != null)
            {
                IItem[] items = new IItem[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    items[i] = (IItem)objs[i];
                }
                return items;
            }
            return null;
        } // FindByStatus

        /// <summary>
        /// Finds the records with specified item statusse and user db id from db. 
        /// </summary>
        /// <param name="status"></param>
        /// <param name="dbUserId"></param>
        /// <returns></returns>
        public IItem[] FindByStatusAndDbUserID(ItemDbStatus[] status, int dbUserId, bool withoutDependentObjects)
        {
            // A connection that cannot be obtained is reported as a data store that was not set
            // up, before any command is built.
            OleDbConnection conn = m_DataStore.GetDbConnection();
            if (conn == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand command = conn.CreateCommand();
            OleDbParameter parameter = command.CreateParameter();
            // OleDb binds "?" placeholders by the order parameters are added, not by name. These
            // three therefore fill EnvironmentID, DbUserID and the first DbItemStatus in turn,
            // whatever names they carry.
            parameter.ParameterName = "EnvironmentID";
            parameter.DbType = DbType.Int32;
            parameter.Value = m_Environment.DBID;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.ParameterName = "EnvironmentID";
            parameter.DbType = DbType.Int32;
            parameter.Value = dbUserId;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.ParameterName = "DbUserID";
            parameter.DbType = DbType.Int32;
            // status must hold at least one entry, because status[0] is read here without a length
            // check.
            parameter.Value = (int)(status[0]);
            command.Parameters.Add(parameter);

            command.CommandType = CommandType.Text;

            // Each further status adds an OR clause and a matching parameter. Example: statuses
            // {A, B} give "EnvironmentID=? AND DbUserID=? AND (DbItemStatus=? OR DbItemStatus=?)"
            // with the parameters environment, user, A, B.
            string sql = "SELECT * FROM items WHERE EnvironmentID=? AND DbUserID=? AND (DbItemStatus=?";
            int index = status.Length;
            if (index > 1)
            {
                for (int i = 1; i < index; i++)
                {
                    sql += " OR DbItemStatus=?";
                    parameter = command.CreateParameter();
                    parameter.ParameterName = "DbItemStatus";
                    parameter.DbType = DbType.Int32;
                    parameter.Value = (int)(status[i]);
                    command.Parameters.Add(parameter);
                }
            }
            // The closing parenthesis is appended last, so the group stays balanced for any number
            // of statuses.
            command.CommandText = sql + ")";
            DataSetItem dtSet = new DataSetItem();
            // The all-items adapter is used as a base, and its select command is replaced with the
            // one built above before filling.
            OleDbDataAdapter adapter = m_DataStore.DataAccessKits.DataAdapterItem;
            OleDbDataAdapter localadapter = DBUtils.CloneOleDbAdapter(adapter, conn);
            localadapter.SelectCommand = command;
            localadapter.Fill(dtSet);
            // The connection is closed before mapping, so any child loads run through the other
            // factories only.
            m_DataStore.CloseDbConnection(conn);

            int rowCount = dtSet.items.Rows.Count;
            if (rowCount <= 0)
            {
                // No matches returns null, not an empty array.
                return null;
            }
            // The array is created as Item[] and returned as IItem[]. Each row is mapped in table
            // order and, when dependents are wanted, gets its children attached.
            IItem[] attributeSets = new Item[rowCount];
            int i2 = 0;
            
            foreach(DataRow row in dtSet.items.Rows)
            {
                IItem dbObject = new Item();
                m_Mapper.mapFromDataRow(row, (object)dbObject);
                if(!withoutDependentObjects)
                {
                  LoadChildObjects(dbObject);
                }
                attributeSets[i2++] = dbObject;
            }
            return attributeSets;
        } // FindByStatusAndDbUserID


        /// <summary>
        /// Finds all items in the default data store of current environment
        /// </summary>
        /// <returns></returns>
        public IItem[] FindByEnvironment()
        {
            // All items of the current environment are loaded by id through the inherited
            // LoadObjectList. The empty-result behaviour is the same as in FindByStatus.
            int[] ids = FindDBIDListByEnvironment();
            if (ids == null)
            {
                return null;
            }
            Object[] objs = null;
            objs = LoadObjectList(ids);
            if (objs != null)
            {
                IItem[] items = new IItem[objs.Length];
                for (int i = 0; i < objs.Length; i++)
                {
                    items[i] = (IItem)objs[i];
                }
                return items;
            }
            return null;
        } // FindByEnvironment

        /// <summary>
        /// Finds the item by ItemID in the default data store
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public IItem FindByItemID(string itemId)
        {
            // A negative id is taken as "not found" and gives null. Otherwise the inherited
            // single-argument LoadObject loads the item.
            int id = FindDBIDByItemID(itemId);
            if (id < 0)
            {
                return null;
            }
            IItem objRet = (IItem)LoadObject(id);
            return objRet;
        }


        /// <summary>
        /// Returns the DB ids of all objects from the default data store of current environment
        /// </summary>
        /// <returns></returns>
        public int[] FindDBIDListByEnvironment()
        {
            // Only the ID column is read, so callers load full items separately.
            OleDbConnection conn = m_DataStore.GetDbConnection();
            if (conn == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand command = conn.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT ID FROM items WHERE EnvironmentID=?";
            OleDbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "EnvironmentID";
            parameter.DbType = DbType.Int32;
            parameter.Value = m_Environment.DBID;
            command.Parameters.Add(parameter);
            OleDbDataReader dr = command.ExecuteReader();
            ArrayList list = new ArrayList();
            while (dr.Read())
            {
                // Each id is read as a 32-bit integer from the first column. ToArray(typeof(int))
                // below turns the list into int[], and the result is empty when nothing matches.
                list.Add(dr.GetInt32(0));
            }
            m_DataStore.CloseDbConnection(conn);
            return (int[])(list.ToArray(typeof(int)));
        } // FindDBIDListByEnvironment

        /// <summary>
        /// Returns the DB IDs of all items with the provided status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public int[] FindDBIDListByStatus(ItemDbStatus status)
        {
            OleDbConnection conn = m_DataStore.GetDbConnection();
            if (conn == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand command = conn.CreateCommand();
            command.CommandType = CommandType.Text;
            // Placeholder order is status first and then environment, which matches the order the
            // two parameters are added.
            command.CommandText = "SELECT ID FROM items WHERE DbItemStatus=? AND EnvironmentID=?";
            OleDbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "DbItemStatus";
            parameter.DbType = DbType.Int32;
            parameter.Value = (int)(status);
            command.Parameters.Add(parameter);
            parameter = command.CreateParameter();
            parameter.ParameterName = "EnvironmentID";
            parameter.DbType = DbType.Int32;
            parameter.Value = m_Environment.DBID;
            command.Parameters.Add(parameter);
            OleDbDataReader dr = command.ExecuteReader();
            ArrayList list = new ArrayList();
            while (dr.Read())
            {
                list.Add(dr.GetInt32(0));
            }
            m_DataStore.CloseDbConnection(conn);
            return (int[])(list.ToArray(typeof(int)));
        } // FindDBIDListByStatus

        /// <summary>
        /// Returns the DB IDs of all items with the provided status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public int[] FindDBIDListByStatus(ItemDbStatus[] status)
        {
            // Same query shape as FindByStatusAndDbUserID without the user filter. status must not
            // be empty, because status[0] is read without a check.
            OleDbConnection conn = m_DataStore.GetDbConnection();
            if (conn == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand command = conn.CreateCommand();

            OleDbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "EnvironmentID";
            parameter.DbType = DbType.Int32;
            parameter.Value = m_Environment.DBID;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.ParameterName = "DbItemStatus";
            parameter.DbType = DbType.Int32;
            parameter.Value = (int)(status[0]);
            command.Parameters.Add(parameter);
            command.CommandType = CommandType.Text;
            // Example: statuses {A, B, C} give "EnvironmentID=? AND (DbItemStatus=? OR
            // DbItemStatus=? OR DbItemStatus=?)" with four parameters in that order.
            string sql = "SELECT ID FROM items WHERE EnvironmentID=? AND (DbItemStatus=?";
            int index = status.Length;
            if (index > 1)
            {
                for (int i = 1; i < index; i++)
                {
                    sql += " OR DbItemStatus=?";
                    parameter = command.CreateParameter();
                    parameter.ParameterName = "DbItemStatus";
                    parameter.DbType = DbType.Int32;
                    parameter.Value = (int)(status[i]);
                    command.Parameters.Add(parameter);
                }
            }
            command.CommandText = sql + ")";
            OleDbDataReader dr = command.ExecuteReader();
            ArrayList list = new ArrayList();
            while (dr.Read())
            {
                list.Add(dr.GetInt32(0));
            }
            m_DataStore.CloseDbConnection(conn);
            return (int[])(list.ToArray(typeof(int)));
        } // FindDBIDListByStatus(ItemDbStatus[] status)

        /// <summary>
        /// Returns the db id of the item with the specified ItemID, 
        /// returns -1 if no item with such ItemID is found
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public int FindDBIDByItemID(string itemId)
        {
            // The three arrays line up by index: column i is compared with values[i], using
            // paraTypes[i]. The lookup is scoped to the current environment.
            string[] columNames = { "EnvironmentID", "ItemID" };
            DbType[] paraTypes = { DbType.Int32, DbType.String };
            object[] values = { m_Environment.DBID, itemId };
            return GetDBIDByColumns(columNames, paraTypes, values);
        }


        /// <summary>
        /// Returns the number of items with the specified status
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        public int GetObjectCountByStatus(ItemDbStatus status)
        {
            // Counts rather than loads, using the same status and environment filter as
            // FindDBIDListByStatus(ItemDbStatus).
            OleDbConnection conn = m_DataStore.GetDbConnection();
            if (conn == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand command = conn.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT count(*) FROM items WHERE DbItemStatus=? AND EnvironmentID=?";
            OleDbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "DbItemStatus";
            parameter.DbType = DbType.Int32;
            parameter.Value = (int)(status);
            command.Parameters.Add(parameter);
            parameter = command.CreateParameter();
            parameter.ParameterName = "EnvironmentID";
            parameter.DbType = DbType.Int32;
            parameter.Value = m_Environment.DBID;
            command.Parameters.Add(parameter);
            OleDbDataReader dr = command.ExecuteReader();
            // count(*) returns exactly one row, so the first Read lands on the total.
            dr.Read();
            int result = dr.GetInt32(0);
            m_DataStore.CloseDbConnection(conn);
            return result;
        }


        /// <summary>
        /// Updates the specified object in the default data store to a new Status
        /// </summary>
        /// <param name="itemDbId"></param>
        /// <param name="status"></param>
        /// <returns>number of rows updated. 0 means an error</returns>
        public int UpdateStatus(int itemDbId, ItemDbStatus status)
        {
            // Only the status column changes. Dependents and the rest of the row are untouched.
            OleDbConnection conn = m_DataStore.GetDbConnection();
            if (conn == null)
            {
                throw new SdkIntegrationException("DataStore is not initialized correctly!");
            }
            OleDbCommand command = conn.CreateCommand();
            command.CommandType = CommandType.Text;
            // The status is bound before the ID to match the order of the placeholders in the
            // statement.
            command.CommandText = "UPDATE items SET DbItemStatus=? WHERE ID=?";
            OleDbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "DbItemStatus";
            parameter.DbType = DbType.Int32;
            parameter.Value = (int)(status);
            command.Parameters.Add(parameter);
            parameter = command.CreateParameter();
            parameter.ParameterName = "ID";
            parameter.DbType = DbType.Int32;
            parameter.Value = itemDbId;
            command.Parameters.Add(parameter);
            // ExecuteNonQuery returns the number of rows affected, so an unknown ID gives 0.
            int rows = command.ExecuteNonQuery();
            m_DataStore.CloseDbConnection(conn);
            return rows;
        }


        /// <summary>
        /// Updates the provided list of Items in the default data store to a new Status
        /// </summary>
        /// <param name="itemDbIdList"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateStatuses(int[] itemDbIdList, ItemDbStatus status)
        {
            // Each id goes through its own UpdateStatus call and connection. Example: ids {4, 9,
            // 12} where 9 has no row give 1 + 0 + 1 = 2.
            int rows = 0;
            foreach (int itemId in itemDbIdList)
            {
                rows += UpdateStatus(itemId, status);
            }
            return rows;
        } // UpdateStatuses

        /// <summary>
        /// Read-only access to the session this factory was created with.
        /// </summary>
        public IeBaySession eBaySession
        {
            get { return m_eBaySession; }
        }
    }

}
