using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// The program items a licence covers, as flags (ShippingConnectorBase.CheckHasShippingModule tests the Shipping bit).
    /// </summary>
    [Flags]
    internal enum LicenceItems
    {
        None = 0,
        Shipping = 1
    }

    /// <summary>
    /// The program's database, whose licence CheckHasShippingModule reads: the connection string the DAL adapter was
    /// set to at start.
    /// </summary>
    internal sealed class Auction_StudioDatabaseSetting
    {
        internal static readonly Auction_StudioDatabaseSetting Instance = new Auction_StudioDatabaseSetting();

        internal string AuctionStudioConnectionString
        {
            get { return System.Configuration.ConfigurationManager.ConnectionStrings[DAL.DatabaseSpecific.DataAccessAdapter.ConnectionStringKeyName]?.ConnectionString; }
        }
    }

    /// <summary>
    /// The licence of a database, read only. An item counts as licensed only when the vendor service has granted
    /// its action to the signed-in account (GarmenixMgr.Login, which fails closed); nothing else sets a bit.
    /// </summary>
    internal sealed class ReadOnlyLicenceSetting
    {
        internal LicenceItems Value { get; private set; }

        internal void Init(string x_ConnectionString)
        {
            this.Value = LicenceItems.None;
            if (string.IsNullOrEmpty(x_ConnectionString))
                return;

            string sDID = null, sAID = null, sCID = null, sRuname = null, sError = null;
            int iErrorCode = 0;
            if (Web.GlobalApp.GarmenixMgr.Login(Web.GarmenixVars.GetEnvType(), Web.LoginAction.ShippingServiceApi, Web.LoginAction2.Default, ref sDID, ref sAID, ref sCID, ref sRuname, ref sError, ref iErrorCode))
                this.Value |= LicenceItems.Shipping;
        }
    }

    /// <summary>
    /// The parcels ShippingConnectorBase.SendParcelShipments sends, fetched by their DBIDs.
    /// </summary>
    internal class ParcelCollection : EntityCollection<ParcelEntity>
    {
        internal ParcelCollection()
            : base(new ParcelEntityFactory())
        {
        }

        internal void GetMultiByDBID(List<int> x_ParcelDBIDs)
        {
            using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(this, new RelationPredicateBucket(ParcelFields.ID.In(x_ParcelDBIDs)), 0, new SortExpression(ParcelFields.ID | SortOperator.Ascending));
            }
        }
    }

    /// <summary>
    /// Documents fetched with their shipping structure (their ShippingNote relations, the notes, the notes' parcels and
    /// orders) for ShippingConnectorBase.SendShipments and GetExistingShipments; disposing drops the fetched graph.
    /// </summary>
    internal sealed class CSFDocumentEntity : IDisposable
    {
        internal EntityCollection Documents { get; } = new EntityCollection(new DocumentEntityFactory());

        public void Dispose()
        {
            this.Documents.Clear();
        }
    }

    internal static class CSFDocumentExtensions
    {
        /// <summary>
        /// The shipping notes of the given orders (the documents of the orders' ShippingNote relations).
        /// </summary>
        internal static EntityCollection Get_CSFDocumentsCollectionByParentOrderDBIDs(this List<long> x_ParentOrderDBIDs)
        {
            EntityCollection documents = new EntityCollection(new DocumentEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket(ApOrderRelationFields.ParentOrderDBID.In(x_ParentOrderDBIDs.ConvertAll(l_ID => (int)l_ID)));
            filter.PredicateExpression.AddWithAnd(ApOrderRelationFields.RelationType == (int)Config.DocumentsRelationType.ShippingNote);
            filter.Relations.Add(DocumentEntity.Relations.ApOrderRelationEntityUsingOrderDBID);
            using (DAL.DatabaseSpecific.DataAccessAdapter adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(documents, filter);
            }
            return documents;
        }
    }

    /// <summary>
    /// Text limits for the carriers' fields (ShippingConnectorBase.GetResolvedEmailAddress).
    /// </summary>
    internal static class ShippingConnectorStringExtensions
    {
        /// <summary>
        /// The text cut to x_MaxLength characters (0: no limit), trimmed first when trim is set.
        /// </summary>
        internal static string LimitString(this string x_Text, int x_MaxLength, bool trim)
        {
            string text = trim ? x_Text.Trim() : x_Text;
            return x_MaxLength > 0 && text.Length > x_MaxLength ? text.Substring(0, x_MaxLength) : text;
        }
    }
}
