using System;
using System.Collections.Generic;
using System.Linq;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using eBay.Service.Core.Soap;


namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Shipment object for writing shipping info to a parcel
    /// </summary>
    public class ParcelShipment : Shipment
    {
        /// <summary>
        /// The shipping note document this shipping information belongs to.
        /// </summary>
        public DocumentEntity ShippingNote { get; private set; }

        /// <summary>
        /// The specific parcel of the shipping note this shipping information belongs to.
        /// </summary>
        public ParcelEntity Parcel { get; private set; }


        /// <summary>
        /// Creates a new shipment connector object, which contains shippin information for a specific order.
        /// </summary>
        /// <param name="x_ShippingNote">Shipping note document this shipping information belongs to.</param>
        /// <param name="x_Parcel">The specific parcel of the shipping note this shipping information belongs to.</param>
        /// <param name="x_PrintCountInPackageXofYText">Specifies if package number should be printed in target package text like "X of X". Default=True</param>
        public ParcelShipment(DocumentEntity x_ShippingNote, ParcelEntity x_Parcel, String x_ResolvedEmailAddress, bool x_PrintCountInPackageXofYText = true)
        {
            // Parcel is the target of MarkAsShipped, and both the note and the parcel receive
            // errors.
            this.ShippingNote = x_ShippingNote;
            this.Parcel = x_Parcel;
            this.Documents = new List<DocumentEntity> { x_ShippingNote };
            this.SetDocumentData(x_ShippingNote);
            this.Weight = x_Parcel.Weight;
            this.BulkFreightCode = x_Parcel.BulkFreightCode;

            //look for resolved email address
            this.ResolvedEmailAddress = x_ResolvedEmailAddress;

            // The counting below reads GetSourceOrders().FirstOrDefault without a null check, so a shipping
            // note with no orders throws when this flag is true.
            if (x_PrintCountInPackageXofYText)
            {
                //look for package number of parcel within series of parcels within shipping universe (for instance multiple parcels in one shipping note or multiple shipments in one order)
                var order = ShippingNote.GetSourceOrders().FirstOrDefault();
                // Only order documents of type OrderParcel count, and their parcels together make
                // the "of Y" total.
                var sameOrderNosDocs = order.GetShippingNoteDocumentOrders().Where(p => p.Document.DocumentType == (short)Config.DocumentType.ShippingNote);
                int packagesCountOfSameOrderNoDocs = sameOrderNosDocs.SelectMany(p => p.Document.Parcels).Count();

                // This is a 1-based position of the parcel among all parcels of those documents.
                // It is 0 when the parcel is not among them, because IndexOf returns -1.
                int orderPackageNoOfDocs = sameOrderNosDocs.SelectMany(p => p.Document.Parcels).Select(p => p.ID).ToList().IndexOf(x_Parcel.ID) + 1;
                // When the note covers one order document, the position and count come straight
                // from the order-wide list.
                if (ShippingNote.GetShippingNoteDocumentOrders().Count == 1)
                {
                    this.PackagePositionInGroup = orderPackageNoOfDocs;
                    this.PackageCountInGroup = packagesCountOfSameOrderNoDocs;
                }
                else
                {
                    // This is a 0-based index within this note. The position adds the order-wide
                    // position and the parcel counts of the documents that share the note's first
                    // order document. For example, index 1, position 2 and compensation 3 give 6.
                    int thisShippingDocParcelNo = ShippingNote.Parcels.Select(p => p.ID).ToList().IndexOf(x_Parcel.ID);
                    var sameShippingNosDocs = order.GetShippingNoteDocumentOrders().Where(p => p.Document.DocumentType == (short)Config.DocumentType.ShippingNote && p.Document.GetShippingNoteDocumentOrders().Any(p2 => p2.Document.ApAppId == ShippingNote.GetShippingNoteDocumentOrders().First().Document.ApAppId));
                    int compensation = sameShippingNosDocs.Select(p => p.Document.Parcels.Count()).Sum();
                    this.PackagePositionInGroup = thisShippingDocParcelNo + orderPackageNoOfDocs + compensation;
                    this.PackageCountInGroup = sameOrderNosDocs.SelectMany(p => p.Document.Parcels).Count();
                }
                
            }

            // Only eBay orders from source "eBay" with a customer shop name that is not empty
            // qualify. The first one found supplies the target user.
            var eBayShippings = x_ShippingNote.GetSourceOrders().Where(p => String.IsNullOrWhiteSpace(p.OrderSourceText) == false && p.OrderSourceText.ToUpper().Contains("EBAY"));
            eBayShippings = eBayShippings.Where(p => p.Buyer != null && p.Buyer.UserID != String.Empty && p.OrderSourceText == "eBay");

            //if this shipment is sold on ebay, use the buyer's userid as shipping target user
            if (eBayShippings.Any())
            {
                this.TargetUserID = eBayShippings.First().Buyer.UserID;
                this.TargetUserPlatform = Info.AppLink.Name;
            }

            #region Gather Inventory infos
            // Each transaction mapped to the parcel adds the mapped quantity, but only if the transaction
            // belongs to this shipping note's source orders and has a stock item with an ID other
            // than 0.
            this.OrderInventory = new List<InventoryData>();
            //look for parcel subnotes mapping to stockitemdetail entities using transaction entities as mapping tunnel
            foreach (ParcelSNTransMappingEntity psnMapping in x_Parcel.ParcelSNTransMapping)
            {
                //check whether transaction is assigned to order
                if (x_ShippingNote.GetSourceOrdersDetails().Any(p => p.ID == psnMapping.TransactionDBID) == true)
                {
                    TransactionsEntity trans = x_ShippingNote.GetSourceOrdersDetails().First(tr => tr.ID == psnMapping.TransactionDBID);

                    if (trans.StockItem != null && trans.StockItemDBID != 0 && trans.StockItem.ID != 0)
                    {
                        StockItemEntity articleEntity = trans.StockItem;

                        TransactionsEntity eaae = ulong.TryParse(trans.ItemID, out _) ? trans : null;

                        ulong? ebayArticleID = null;
                        if (eaae != null)
                        {
                            ebayArticleID = ulong.Parse(eaae.ItemID);
                        }

                        //add article as parcel detail object
                        this.OrderInventory.Add(
                            new InventoryData
                            {
                                ArticleID = articleEntity.ID
                                ,
                                EBayArticleID = ebayArticleID
                                ,
                                AmazonArticleID = articleEntity.Amazon_ASIN
                                ,
                                Quantity = psnMapping.Quantity
                            }
                        );
                    }
                }
            }
            //merge doubled inventory in detail list, which might be caused by sibling shippingnote documents
            this.OrderInventory = this.OrderInventory
                .GroupBy(i => new { i.ArticleID, i.EBayArticleID })
                .Select(g =>
                {
                    // Entries with the same article and eBay item are merged into one with the
                    // quantities summed, so two entries with quantity 1 become a single entry with
                    // quantity 2. The first entry is reused and changed in place.
                    InventoryData first = g.First();
                    first.Quantity = g.Sum(i => i.Quantity);
                    return first;
                })
                .ToList();

            #endregion  //inventory details

            // Parcel shipments get priority 4, and order shipments get 3.
            this.TargetPriority = 4;    //parcel number order priority   
        }


        #region Manipulation Functions
        /// <summary>
        /// Writes shipment tracking data (tracking number and carrier recommendation) to the object and to its
        /// parcel (saved with the shipping note; ExistingParcelShipment.Remove empties it).
        /// </summary>
        /// <param name="x_ConnectorID">ID of the shipping connector.</param>
        /// <param name="x_TrackingNumber">Tracking number.</param>
        /// <param name="x_ShippingCarrier">Carrier name.</param>
        /// <param name="x_ShippingCarrierRefCode">Recommended shipping carrier code.</param>
        /// <param name="x_ShippingCosts"></param>
        /// <param name="x_ShippingCostsCurrency"></param>
        public override void AssignShipmentData(Guid x_ConnectorID, string x_TrackingNumber, string x_ShippingCarrier, string x_ShipmentCarrierRefCode = "", decimal x_ShippingCosts = 0, CurrencyCodeType x_ShippingCostsCurrency = CurrencyCodeType.EUR)
        {
            // Unlike the order version, blank tracking numbers and carriers are ignored here, so
            // earlier values and connector IDs are not overwritten with empty ones.
            if (String.IsNullOrWhiteSpace(x_TrackingNumber) == false)
            {
                //save tracking number
                if (String.IsNullOrWhiteSpace(this.TrackingNumber))
                {
                    this.TrackingNumber = x_TrackingNumber;
                }
                else
                {
                    this.TrackingNumber = this.TrackingNumber.Trim() + "," + x_TrackingNumber;
                }

                this.ShippingConnectorID = x_ConnectorID.ToString();
                this.ConnectorOrSynchronizerID = this.ShippingConnectorID;
                this.Parcel.TrackingNumber = this.TrackingNumber;
                this.Parcel.ConnectorID = this.ShippingConnectorID;
            }

            if (String.IsNullOrWhiteSpace(x_ShippingCarrier) == false)
            {
                this.Carrier = x_ShippingCarrier;
                this.Parcel.Carrier = this.Carrier;
            }

            //save recommended shipping carrier reference code, if not specified already
            if (String.IsNullOrWhiteSpace(this.RecommendedCarrierRefID) && String.IsNullOrWhiteSpace(x_ShipmentCarrierRefCode) == false)
            {
                this.RecommendedCarrierRefID = x_ShipmentCarrierRefCode;
                this.Parcel.CarrierRefCode = this.RecommendedCarrierRefID;
            }

            //set shipping costs, if not yet specified
            if (this.ShippingCosts == null && x_ShippingCosts != 0)
            {
                // A cost of 0 counts as "not given", and the first cost that is not zero is kept.
                this.ShippingCosts = x_ShippingCosts;
                this.ShippingCostsCurrency = x_ShippingCostsCurrency.ToString();
            }
        }

        /// <summary>
        /// Acknowledges the Shipment holder of the shipment event and therefor sets all required Connector or Online Shop entries.
        /// </summary>
        /// <param name="x_AppShippingDate">Date to use as actual shipping date.</param>
        public override void MarkAsShipped(DateTime x_AppShippingDate)
        {
            // Only the parcel's date is set. The shipping note's date is not changed here.
            if (this.Parcel.ShippingDate == null)
            {
                this.Parcel.ShippingDate = x_AppShippingDate;
            }
        }


        public override void AssignError(String x_ErrorMsg)
        {
            // The error is recorded on both the note and the parcel, so the note shows an error
            // when any of its parcels fails.
            this.ShippingNote.SetEvent(x_ErrorMsg, StatusDataInfo.StatusEventIconCodes.Error);
            this.Parcel.SetEvent(x_ErrorMsg, StatusDataInfo.StatusEventIconCodes.Error);
        }


        public override void ClearShippingErrors(String x_ErrorPrefix)
        {
            //remove error-ID from parcel state
            this.Parcel.ClearState(StatusDataInfo.StatusEventID.Error, errorMessageFilter: x_ErrorPrefix);

            //mark shipping note as shipped, if all connected parcels are shipped and all sequential package no document are shipped too.
            var parcels = this.ShippingNote.Parcels.Where(p => p.State_Error() == true);
            // The note's error is cleared only when no parcel of this note and no parcel of the
            // first source order's documents is still in error. GetSourceOrders().First throws when the
            // note has no source orders.
            var packageGroups = this.ShippingNote.GetSourceOrders().First().GetShippingNoteDocumentOrders().Select(p => p.Document);
            var packageGroupParcels = packageGroups.SelectMany(p => p.Parcels.Where(p2 => p2.State_Error() == true));
            if (parcels.Any() == false && packageGroupParcels.Any() == false)
            {
                this.ShippingNote.ClearState(StatusDataInfo.StatusEventID.Error, errorMessageFilter: x_ErrorPrefix);
            }
        }
        #endregion  //class functions
    }


    /// <summary>
    /// This removes existing parcel shipment data by emptying the parcel's tracking number and
    /// carrier.
    /// </summary>
    public class ExistingParcelShipment : ExistingShipment
    {
        private DocumentEntity _ShippingNote;
        private ParcelEntity _Parcel;

        /// <summary>
        /// Creates a new shipment connector object, which contains shippin information for a specific order.
        /// </summary>
        /// <param name="x_ShippingNote">Shipping note document this shipping information belongs to.</param>
        /// <param name="x_Parcel">The specific parcel of the shipping note this shipping information belongs to.</param>
        public ExistingParcelShipment(DocumentEntity x_ShippingNote, ParcelEntity x_Parcel)
        {
            this._ShippingNote = x_ShippingNote;
            this._Parcel = x_Parcel;
        }

        /// <summary>
        /// The shipping note this shipping information belongs to.
        /// </summary>
        public DocumentEntity ShippingNote => this._ShippingNote;

        public override void Remove()
        {
            // Both fields are set to empty strings, not null, and Success is left at its initial
            // value.
            this._Parcel.TrackingNumber = "";
            this._Parcel.Carrier = "";
        }
    }

    /// <summary>
    /// A parcel keeps its status events as lines of its AppError text, as its shipping note does (StatusDataInfoExtensions).
    /// </summary>
    internal static class ParcelStatusDataInfoExtensions
    {
        internal static void SetEvent(this ParcelEntity x_Parcel, string x_Message, StatusDataInfo.StatusEventIconCodes x_IconCode)
        {
            x_Parcel.AppError = StatusDataInfoExtensions.AddEventLine(x_Parcel.AppError, x_Message);
        }

        internal static void ClearState(this ParcelEntity x_Parcel, StatusDataInfo.StatusEventID x_EventID, string errorMessageFilter = null)
        {
            x_Parcel.AppError = StatusDataInfoExtensions.RemoveEventLines(x_Parcel.AppError, errorMessageFilter);
        }

        /// <summary>
        /// Whether the parcel still holds an error event.
        /// </summary>
        internal static bool State_Error(this ParcelEntity x_Parcel)
        {
            return !string.IsNullOrEmpty(x_Parcel.AppError);
        }
    }
}
