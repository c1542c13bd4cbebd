using System;
using System.Collections.Generic;
using System.Linq;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL.Wrapper;
using eBay.Service.Core.Soap;


namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// Base for shipment data that already exists on a document and can be removed again. Success
    /// starts as true, so a subclass that never sets it reports success.
    /// </summary>
    public abstract partial class ExistingShipment
    {
        /// <summary>
        /// Number of order or shipping note document - NOT ROWGUID!
        /// </summary>
        public string DocumentNr { get; set; }

        /// <summary>
        /// Shipment tracking number. Empty if not available.
        /// </summary>
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Shipment carrier service code. Empty if not available.
        /// </summary>
        public string ShipmentCarrierRefCode { get; set; }

        /// <summary>
        /// Carrier name.
        /// </summary>
        public string Carrier { get; set; }


        /// <summary>
        /// Set by AssignShipmentData to the same value as ShippingConnectorID in the Shipment
        /// subclasses shown; other code may set a synchronizer ID instead.
        /// </summary>
        public string ConnectorOrSynchronizerID
        {
            get;
            set;
        }

        /// <summary>
        /// Id of this object's the shipping connector.
        /// </summary>
        public string ShippingConnectorID { get; set; }

        /// <summary>
        /// Specifies if the removing procedures was processed successfully.
        /// </summary>
        public bool Success { get; set; } = true;

        /// <summary>
        /// Why removing failed; empty while it did not.
        /// </summary>
        public string ErrorText { get; set; }

        /// <summary>
        /// The carrier's identification of the shipment: the tracking number it answered with.
        /// </summary>
        public string ShipmentID => this.TrackingNumber;

        /// <summary>
        /// DBIDs of the documents this shipment was found on.
        /// </summary>
        public List<int> DocumentDBIDsWithMatch { get; protected set; } = new List<int>();


        /// <summary>
        /// Removes this shipment from the order's shipping information.
        /// </summary>
        public abstract void Remove();
    }

    /// <summary>
    /// Shipment object for writing shipping info to an order
    /// </summary>
    public partial class OrderShipment : Shipment
    {
        /// <summary>
        /// The order this shipping info is assigned to.
        /// </summary>
        public DocumentEntity Order { get; private set; }

        /// <summary>
        /// A shipment of one group of shippable documents (same shop and receiver, ShippingConnectorBase.GetShipmentsToSend):
        /// the first document stands for the order, the shipment covers the documents of all the group's relations.
        /// </summary>
        public OrderShipment(DocumentEntity x_Document, List<ApOrderRelationEntity> x_Relations, String x_ResolvedEmailAddress)
            : this(x_Document, x_ResolvedEmailAddress, 1, 1)
        {
            this.Documents = x_Relations.Select(l_Relation => l_Relation.Document).Distinct().ToList();
        }

        /// <summary>
        /// Creates a new shipment connector object, which contains shippin information for a specific order.
        /// </summary>
        /// <param name="x_Order">Order entity this shipping information belongs to.</param>
        public OrderShipment(DocumentEntity x_Order, String x_ResolvedEmailAddress, int x_PackagePosition, int x_PackageCount)
        {
            // Order is the entity that MarkAsShipped, AssignError and ClearShippingErrors write to
            // later, so it has to be set before any of them is called.
            this.Order = x_Order;
            this.Documents = new List<DocumentEntity> { x_Order };
            this.SetDocumentData(x_Order);

            //look for resolved email address
            this.ResolvedEmailAddress = x_ResolvedEmailAddress;
            // The position and count come from the caller, unlike ParcelShipment, which works them
            // out from the shipping note's orders.
            this.PackagePositionInGroup = x_PackagePosition;
            this.PackageCountInGroup = x_PackageCount;

            //if order is sold on ebay, use the buyer's userid as shipping target user
            if (x_Order.OrderSourceText.ToUpper().Contains("EBAY") && (x_Order.Buyer != null) && (x_Order.Buyer.UserID != String.Empty))
            {
                // Only an eBay order with a buyer whose UserID is not empty gets a target user. A
                // null UserID also passes this check, and a null OrderSourceText throws on ToUpper.
                this.TargetUserID = x_Order.Buyer.UserID;
                this.TargetUserPlatform = Info.AppLink.Name;
            }

            #region Gather Inventory infos
            //get ebay inventory details of the order
            this.OrderInventory = new List<InventoryData>();
            // Lines with no stock item (StockItemDBID 0) are skipped. Each remaining stock item gives one
            // entry, and its quantity is the sum of its lines' purchased quantities, so lines of 1 and 2
            // for stock item 12 give Quantity 3.
            if (this.Order.Transactions.Count > 0)
            {
                IEnumerable<IGrouping<int, TransactionsEntity>> grp = from sid in Order.Transactions where (sid.StockItemDBID != 0) group sid by sid.StockItemDBID;
                foreach (var grItem in grp)
                {
                    IGrouping<int, TransactionsEntity> thisGroup = grItem;
                    int articleID = thisGroup.Key;
                    // Any line in the group that has a loaded stock item is enough. A group where
                    // none has one adds nothing to the inventory.
                    TransactionsEntity sidWithArtEntity = thisGroup.FirstOrDefault(sid => sid.StockItem != null);
                    StockItemEntity articleEntity = sidWithArtEntity?.StockItem;

                    if (articleEntity != null)
                    {
                        // The first line of the stock item that has an eBay item ID is used. Without one,
                        // EBayArticleID stays null and the article is still added.
                        TransactionsEntity eaae = thisGroup.FirstOrDefault(ia => ulong.TryParse(ia.ItemID, out _));

                        ulong? ebayArticleID = null;
                        if (eaae != null)
                        {
                            ebayArticleID = ulong.Parse(eaae.ItemID);
                        }

                        //add article as order detail object
                        this.OrderInventory.Add(
                            new InventoryData
                            {
                                ArticleID = articleEntity.ID
                                ,
                                EBayArticleID = ebayArticleID
                                ,
                                AmazonArticleID = articleEntity.Amazon_ASIN
                                ,
                                Quantity = thisGroup.Sum(sid => sid.QuantityPurchased)
                            }
                        );

                    }
                }
            }
            #endregion  //inventory details

            // Order-level shipments get priority 3, and parcel shipments get 4.
            this.TargetPriority = 3;    //document number order priority                     
        }


        #region Manipulation Functions
        /// <summary>
        /// Writes shipment tracking data (tracking number and carrier recommendation) to the object and to the
        /// order's shipping API data and API tracking number (saved with the order; OrderExistingShipment.Remove takes them off).
        /// </summary>
        /// <param name="x_ConnectorID">ID of the shipping connector.</param>
        /// <param name="x_TrackingNumber">Tracking number.</param>
        /// <param name="x_ShippingCarrier">Carrier name.</param>
        /// <param name="x_ShippingCarrierRefCode">Recommended shipping carrier code.</param>
        /// <param name="x_ShippingCosts"></param>
        /// <param name="x_ShippingCostsCurrency"></param>
        public override void AssignShipmentData(Guid x_ConnectorID, string x_TrackingNumber, string x_ShippingCarrier, string x_ShipmentCarrierRefCode, decimal x_ShippingCosts = 0, CurrencyCodeType x_ShippingCostsCurrency = CurrencyCodeType.EUR)
        {
            //save tracking number
            if (String.IsNullOrWhiteSpace(this.TrackingNumber))
            {
                // Tracking numbers build up as a comma-separated list. A second call with "B"
                // after "A " gives "A,B". A null or empty new number is still appended after the
                // comma.
                this.TrackingNumber = x_TrackingNumber;
            }
            else
            {
                this.TrackingNumber = this.TrackingNumber.Trim() + "," + x_TrackingNumber;
            }

            // Unlike the parcel version, this always overwrites the connector IDs and the carrier,
            // even when the incoming values are empty.
            this.ShippingConnectorID = x_ConnectorID.ToString();
            this.ConnectorOrSynchronizerID = this.ShippingConnectorID;

            //set carrier
            {
                this.Carrier = x_ShippingCarrier;
            }
            
            //save recommended shipping carrier reference code, if not specified already
            if (String.IsNullOrWhiteSpace(this.RecommendedCarrierRefID) && String.IsNullOrWhiteSpace(x_ShipmentCarrierRefCode) == false)
            {
                // The first reference code that is not blank wins. Later calls never replace it.
                this.RecommendedCarrierRefID = x_ShipmentCarrierRefCode;
            }

            DocumentWrapper wrapper = new DocumentWrapper(this.Order);
            DocumentWrapper.OrderShipmentApiData data = wrapper.GetShippingApiData();
            data.Parcels.Add(new DocumentWrapper.OrderShipmentApiData.OrderParcel { TrackingNr = x_TrackingNumber, Carrier = x_ShippingCarrier, CarrierRefCode = x_ShipmentCarrierRefCode, ConnectorID = this.ShippingConnectorID });
            wrapper.SetShippingApiData(data);
            this.Order.ShippingApiTrackingNr = this.TrackingNumber;

            //set shipping costs, if not yet specified
            if (this.ShippingCosts == null && x_ShippingCosts != 0)
            {
                // A cost of 0 counts as "not given", so a real zero cost is never stored. The
                // currency is only set together with the first cost that is not zero.
                this.ShippingCosts = x_ShippingCosts;
                this.ShippingCostsCurrency = x_ShippingCostsCurrency.ToString();
            }
        }

        /// <summary>
        /// Acknowledges the Shipment holder of the shipment event and therefor sets all required Client or Online Shop entries.
        /// </summary>
        /// <param name="x_AppShippingDate">Date to use as actual shipping date.</param>
        public override void MarkAsShipped(DateTime x_AppShippingDate)
        {
            // An existing shipping date is kept, so marking as shipped more than once leaves the
            // first date in place.
            if (this.Order.AppShippingDate == default(DateTime))
            {
                this.Order.AppShippingDate = x_AppShippingDate;
            }
        }


        public override void AssignError(String x_ErrorMsg)
        {
            Order.SetEvent(x_ErrorMsg, StatusDataInfo.StatusEventIconCodes.Error);
        }


        /// <summary>
        /// Only error states whose message matches the prefix filter are cleared, so errors from
        /// other sources stay.
        /// </summary>
        public override void ClearShippingErrors(String x_ErrorPrefix)
        {
            //remove error-indicator from status
            this.Order.ClearState(StatusDataInfo.StatusEventID.Error, errorMessageFilter: x_ErrorPrefix);
        }
        #endregion  //class functions
    }

    /// <summary>
    /// Shipment object for mapping shipping information to eBay shipping platform
    /// </summary>
    public partial class OrderExistingShipment : ExistingShipment
    {
        private DocumentEntity _Order;

        /// <summary>
        /// The order this shipping info is assigned to.
        /// </summary>
        public DocumentEntity Order
        {
            get
            {
                return this._Order;
            }
        }

        /// <summary>
        /// Creates a new shipment connector object, which contains shipping information for a specific order.
        /// </summary>
        public OrderExistingShipment(DocumentEntity x_Order, string x_TrackingNumber, string x_ShipmentCarrierRefCode)
        {
            // DocumentNr is copied from the order at construction and does not follow later
            // changes to it.
            this._Order = x_Order;
            this.DocumentDBIDsWithMatch.Add(x_Order.ApAppId);

            this.DocumentNr = x_Order.OrderNr;
            this.TrackingNumber = x_TrackingNumber;
            this.ShipmentCarrierRefCode = x_ShipmentCarrierRefCode;
        }

        public override void Remove()
        {
            // The loop stops after the first match, so at most one clearing call is made for each
            // Remove.
            var shippingShipments = this.Order.Parcels;
            foreach (var shipment in shippingShipments)
            {
                DocumentWrapper.OrderShipmentApiData.OrderParcel p = null;
                // A parcel matches on the exact tracking number and a case-insensitive carrier
                // compared with ShipmentCarrierRefCode. A null ShipmentCarrierRefCode or parcel
                // carrier throws here.
                if (new DocumentWrapper(this._Order).GetShippingApiData().Parcels.Any(parcel => parcel.TrackingNr == this.TrackingNumber && parcel.Carrier.ToUpper() == this.ShipmentCarrierRefCode.ToUpper()))
                {
                    p = new DocumentWrapper(this._Order).GetShippingApiData().Parcels.First(parcel => parcel.TrackingNr == this.TrackingNumber && parcel.Carrier.ToUpper() == this.ShipmentCarrierRefCode.ToUpper());
                }

                // The shipment is removed when either its parcel row matches Carrier and the
                // tracking number, ignoring spaces and case, or the parcel found above matches.
                // The parcel check does not depend on the current shipment, so if a parcel
                // matched, the first shipment in the loop triggers the clearing call.
                if ((shipment != null
                     && shipment.Carrier != null
                     && shipment.Carrier.Replace(" ", "").ToUpper() == Carrier.Replace(" ", "").ToUpper()
                     && shipment.TrackingNumber == TrackingNumber)
                    ||
                    (p != null
                     && p.Carrier.Replace(" ", "").ToUpper() == this.ShipmentCarrierRefCode.Replace(" ", "").ToUpper()
                     && p.TrackingNr == this.TrackingNumber)
                )
                {
                    this.Order.ClearShippingShipmentData(StatusDataInfo.StatusEventID.Labels, this.Carrier, this.ShipmentCarrierRefCode, this.TrackingNumber);

                    break;
                }
            }
        }
    }
}
