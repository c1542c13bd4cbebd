namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here belongs to one web service operation. A handler attached to it is
        /// notified when an asynchronous call to that operation finishes. Attaching or detaching a
        /// handler has no effect on calls that are already running.
        /// </summary>
        public event catalogProductAttributeSetRemoveCompletedEventHandler catalogProductAttributeSetRemoveCompleted;
        
        /// <summary>
        /// An event with no handler attached is null, so code that raises it has to check for that
        /// first, or it throws a NullReferenceException.
        /// </summary>
        public event catalogProductAttributeSetListCompletedEventHandler catalogProductAttributeSetListCompleted;
        
        /// <summary>
        /// Events are plain multicast delegates. Attaching the same handler twice means it runs
        /// twice for each completed call, so each form should attach its handlers only once.
        /// </summary>
        public event catalogProductAttributeSetAttributeAddCompletedEventHandler catalogProductAttributeSetAttributeAddCompleted;
        
        public event catalogProductAttributeSetAttributeRemoveCompletedEventHandler catalogProductAttributeSetAttributeRemoveCompleted;
        
        public event catalogProductAttributeSetGroupAddCompletedEventHandler catalogProductAttributeSetGroupAddCompleted;
        
        public event catalogProductAttributeSetGroupRenameCompletedEventHandler catalogProductAttributeSetGroupRenameCompleted;
        
        public event catalogProductAttributeSetGroupRemoveCompletedEventHandler catalogProductAttributeSetGroupRemoveCompleted;
        
        public event catalogProductAttributeTypesCompletedEventHandler catalogProductAttributeTypesCompleted;
        
        public event catalogProductAttributeCreateCompletedEventHandler catalogProductAttributeCreateCompleted;
        
        public event catalogProductAttributeRemoveCompletedEventHandler catalogProductAttributeRemoveCompleted;
        
        public event catalogProductAttributeInfoCompletedEventHandler catalogProductAttributeInfoCompleted;
        
        public event catalogProductAttributeUpdateCompletedEventHandler catalogProductAttributeUpdateCompleted;
        
        public event catalogProductAttributeAddOptionCompletedEventHandler catalogProductAttributeAddOptionCompleted;
        
        public event catalogProductAttributeRemoveOptionCompletedEventHandler catalogProductAttributeRemoveOptionCompleted;
        
        public event catalogProductTypeListCompletedEventHandler catalogProductTypeListCompleted;
        
        public event catalogProductAttributeTierPriceInfoCompletedEventHandler catalogProductAttributeTierPriceInfoCompleted;
        
        public event catalogProductAttributeTierPriceUpdateCompletedEventHandler catalogProductAttributeTierPriceUpdateCompleted;
        
        /// <summary>
        /// The media events report image operations on a product. Create, update and remove are
        /// separate events, so a caller waiting for a full image sync has to track all of them.
        /// </summary>
        public event catalogProductAttributeMediaCurrentStoreCompletedEventHandler catalogProductAttributeMediaCurrentStoreCompleted;
        
        public event catalogProductAttributeMediaListCompletedEventHandler catalogProductAttributeMediaListCompleted;
        
        public event catalogProductAttributeMediaInfoCompletedEventHandler catalogProductAttributeMediaInfoCompleted;
        
        public event catalogProductAttributeMediaTypesCompletedEventHandler catalogProductAttributeMediaTypesCompleted;
        
        public event catalogProductAttributeMediaCreateCompletedEventHandler catalogProductAttributeMediaCreateCompleted;
        
        public event catalogProductAttributeMediaUpdateCompletedEventHandler catalogProductAttributeMediaUpdateCompleted;
        
        public event catalogProductAttributeMediaRemoveCompletedEventHandler catalogProductAttributeMediaRemoveCompleted;
        
        /// <summary>
        /// Link events cover related product associations. The types and attributes events report
        /// lookup data that the assign and update calls rely on.
        /// </summary>
        public event catalogProductLinkListCompletedEventHandler catalogProductLinkListCompleted;
        
        public event catalogProductLinkAssignCompletedEventHandler catalogProductLinkAssignCompleted;
        
        public event catalogProductLinkUpdateCompletedEventHandler catalogProductLinkUpdateCompleted;
        
        public event catalogProductLinkRemoveCompletedEventHandler catalogProductLinkRemoveCompleted;
        
        public event catalogProductLinkTypesCompletedEventHandler catalogProductLinkTypesCompleted;
        
        public event catalogProductLinkAttributesCompletedEventHandler catalogProductLinkAttributesCompleted;
        
        public event catalogProductCustomOptionAddCompletedEventHandler catalogProductCustomOptionAddCompleted;
        
        public event catalogProductCustomOptionUpdateCompletedEventHandler catalogProductCustomOptionUpdateCompleted;
        
        public event catalogProductCustomOptionTypesCompletedEventHandler catalogProductCustomOptionTypesCompleted;
        
        public event catalogProductCustomOptionInfoCompletedEventHandler catalogProductCustomOptionInfoCompleted;
        
        public event catalogProductCustomOptionListCompletedEventHandler catalogProductCustomOptionListCompleted;
        
        public event catalogProductCustomOptionRemoveCompletedEventHandler catalogProductCustomOptionRemoveCompleted;
        
        public event catalogProductCustomOptionValueInfoCompletedEventHandler catalogProductCustomOptionValueInfoCompleted;
        
        public event catalogProductCustomOptionValueListCompletedEventHandler catalogProductCustomOptionValueListCompleted;
        
        public event catalogProductCustomOptionValueAddCompletedEventHandler catalogProductCustomOptionValueAddCompleted;
        
        public event catalogProductCustomOptionValueUpdateCompletedEventHandler catalogProductCustomOptionValueUpdateCompleted;
        
        public event catalogProductCustomOptionValueRemoveCompletedEventHandler catalogProductCustomOptionValueRemoveCompleted;
        
        /// <summary>
        /// The order events report results from the sales side of the service. Hold, unhold and
        /// cancel are raised separately, so a listener tracking order state has to handle each one.
        /// </summary>
        public event salesOrderListCompletedEventHandler salesOrderListCompleted;
        
        public event salesOrderInfoCompletedEventHandler salesOrderInfoCompleted;
        
        public event salesOrderAddCommentCompletedEventHandler salesOrderAddCommentCompleted;
        
        public event salesOrderHoldCompletedEventHandler salesOrderHoldCompleted;
        
        public event salesOrderUnholdCompletedEventHandler salesOrderUnholdCompleted;
        
        public event salesOrderCancelCompletedEventHandler salesOrderCancelCompleted;
        
        /// <summary>
        /// Shipment events come after the order events, but they are still raised separately for
        /// each call. No completion order between them follows from these declarations.
        /// </summary>
        public event salesOrderShipmentListCompletedEventHandler salesOrderShipmentListCompleted;
        
        public event salesOrderShipmentInfoCompletedEventHandler salesOrderShipmentInfoCompleted;
        
        public event salesOrderShipmentCreateCompletedEventHandler salesOrderShipmentCreateCompleted;
    }
}
