using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.BLL.Managers;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.Helpers.PrintJobs;
using ElviZa.Helpers.TemplateEngine;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils.DataTypes;
using Utils.Sys;

// What TemplateActionHelper calls (nothing else calls these): its log, the joins of the older order/parcel DAL whose
// tables this schema lacks (a query joining them fails at runtime), and the older print engine, built on
// PrintJobService.
namespace ElviZa.Helpers.Automation
{
    public enum LogType
    {
        General,
        Connectors
    }

    /// <summary>Writes the automated actions' entries to the application log (log4net).</summary>
    public static class LogManager
    {
        private static log4net.ILog Log => log4net.LogManager.GetLogger(typeof(TemplateActionHelper));

        public static void AddLogEntry(string x_Text, Exception x_Exception)
        {
            Log.Error(x_Text, x_Exception);
        }

        /// <summary>An entry about the buyer with that eBay user id.</summary>
        public static void AddLogEntry(string x_Text, Exception x_Exception, string x_EbayUserId)
        {
            Log.Error(x_Text + " (" + x_EbayUserId + ")", x_Exception);
        }

        public static void AddLogEntry(string x_Text, LogType x_Type, string x_Details, LogLevel x_Level)
        {
            string text = x_Type + ": " + x_Text + x_Details;
            if (x_Level == LogLevel.ERROR)
                Log.Error(text);
            else
                Log.Debug(text);
        }
    }

    public static class AuctionEntity
    {
        public static AuctionRelations Relations { get; } = new AuctionRelations();
    }

    public class AuctionRelations
    {
        public UnmappedEntityRelation AuctionplatformEntityUsingAuctionplatformFk => new UnmappedEntityRelation("AuctionplatformFk");
    }

    public static class AuctionplatformEntity
    {
        public static AuctionplatformRelations Relations { get; } = new AuctionplatformRelations();
    }

    public class AuctionplatformRelations
    {
        public UnmappedEntityRelation AuctionplatformsoftwareEntityUsingAuctionplatformsoftwareFk => new UnmappedEntityRelation("AuctionplatformsoftwareFk");
    }

    public static class ParcelServiceInformationSettings
    {
        public static IEntityRelation GetParcelServiceInformationRelationForPrefetch()
        {
            return new UnmappedEntityRelation("ParcelServiceInformation");
        }
    }

    public enum FilterMode
    {
        All
    }

    public static class UnpackFilters
    {
        public static IEntityRelation GetShipmentTrackingEventJoin(FilterMode x_Mode)
        {
            return new UnmappedEntityRelation("ShipmentTrackingEvent");
        }
    }

    public enum ShippingconnectorShipmentState
    {
        ShipmentNotYetSubmittedToCarrier,
        ShipmentSubmittedToCarrier
    }

    /// <summary>The joins of a lookup; a relation added with a table index joins its far table again under that index as alias.</summary>
    public class CustomRelationCollection : RelationCollection
    {
        public IRelation Add(IRelation x_Relation, int x_TableIndex)
        {
            return Add(x_Relation, x_TableIndex.ToString());
        }
    }

    /// <summary>One kind of document of a print job: the template it prints the orders with and, once printed, its job.</summary>
    public class DocumentPrintJob
    {
        public TagGroupType PrintDocumentType { get; set; }
        public TemplateType TemplateType { get; set; }
        public List<int> OrderDBIDs { get; set; }
        public PrintJobBase Job { get; set; }
    }

    /// <summary>A print job made of documents (PrintJobBase.Documents).</summary>
    public class PrintJob : PrintJobBase
    {
        public PrintJob() : base(TemplateOutput.Printer, null, null, new IListLabelDataClass[0], 0)
        {
        }
    }

    public class PrintEngine
    {
        /// <summary>
        /// A print job with the invoices, packing slips and shipping labels of the orders asked for (each printed with its
        /// template type's template and counted in the program's only tag group); the other options have no
        /// counterpart in this print layer.
        /// </summary>
        public PrintJob PrintOrders(List<int> x_OrderDBIDs, bool x_PrintInvoices, bool x_PrintPackingSlips, bool x_PrintShippingLabels,
            bool x_ShippingLabelsExportFile, bool x_Option1, bool x_Option2, bool x_Option3, bool x_OnlySpecificParcels, bool x_OnlySpecificParcelGroups,
            CancelableObject x_CancelObj, StatusPublisherHelper x_Sph, bool x_Option4, object x_Option5, bool x_Option6)
        {
            PrintJob job = new PrintJob();
            if (x_PrintInvoices)
                job.Documents.Add(new DocumentPrintJob { TemplateType = TemplateType.Invoice, OrderDBIDs = x_OrderDBIDs });
            if (x_PrintPackingSlips)
                job.Documents.Add(new DocumentPrintJob { TemplateType = TemplateType.PackingList, OrderDBIDs = x_OrderDBIDs });
            if (x_PrintShippingLabels)
                job.Documents.Add(new DocumentPrintJob { TemplateType = TemplateType.ShippingLabel1, OrderDBIDs = x_OrderDBIDs });
            foreach (DocumentPrintJob doc in job.Documents)
                doc.PrintDocumentType = TagGroupType.DocumentsPrintedLastPrintjobOperation;
            return job;
        }
    }

    public static class PrintDocumentHelper
    {
        /// <summary>Queues each document of the job to the printer through PrintJobService.</summary>
        public static void PrintPrintJob(PrintJob x_PrintJob, StatusPublisherHelper x_Sph)
        {
            foreach (DocumentPrintJob doc in x_PrintJob.Documents)
                doc.Job = PrintJobService.PrintOrders(doc.TemplateType, TemplateOutput.Printer, null, null, doc.OrderDBIDs, 0);
        }
    }

    public static class PrintProcessor
    {
        /// <summary>The orders whose documents of the job printed without an error, by order ID.</summary>
        public static Dictionary<int, ApOrdersEntity> GetSuccessfullyPrintedOrders(PrintJob x_PrintJob)
        {
            Dictionary<int, ApOrdersEntity> orders = new Dictionary<int, ApOrdersEntity>();
            foreach (DocumentPrintJob doc in x_PrintJob.Documents.Where(x => x.Job != null))
                foreach (ListLabelOrderInfo info in doc.Job.DataContainersProcessed.Except(doc.Job.DataContainersWithErrors).OfType<ListLabelOrderInfo>())
                    if (!orders.ContainsKey(info.ID))
                        orders[info.ID] = new OrderManager(Global.EbaySessionMgr).LoadOrder(info.ID, false);
            return orders;
        }
    }
}

namespace ElviZa.Helpers.Connectors.Base
{
    public class ShippingConnectors
    {
        /// <summary>
        /// Sends the parcels to the shipping connector each names (its ConnectorID); false when a parcel names none
        /// of the configured connectors.
        /// </summary>
        public bool SendParcelsToShippingConnector(List<int> x_ParcelDBIDs)
        {
            bool allSent = true;
            foreach (IGrouping<string, ParcelEntity> parcels in ElviZa.BLL.LLBLGenHelper.GetCollectionWithPredicates<ParcelEntity>(new RelationPredicateBucket(ElviZa.DAL.HelperClasses.ParcelFields.ID == x_ParcelDBIDs), false).GroupBy(x => x.ConnectorID))
            {
                ShippingConnectorSetting setting = ShippingConnectorSettings.Instance.ShippingConnectors.Find(x => x.ID.ToString() == parcels.Key);
                if (setting == null)
                {
                    allSent = false;
                    continue;
                }
                ShippingConnectorFactory.Create(setting).SendParcelShipments(parcels.Select(x => x.ID).ToList(), new ShippingConnectorOptions(), null, null);
            }
            return allSent;
        }
    }
}
