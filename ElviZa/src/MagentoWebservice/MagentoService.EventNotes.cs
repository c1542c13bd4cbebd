namespace ElviZa.MagentoWebservice {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event (declared in MagentoService.cs) belongs to one web service operation. A handler attached to it is
        /// notified when an asynchronous call to that operation finishes. Attaching or detaching a
        /// handler has no effect on calls that are already running.
        /// </summary>
        
        /// <summary>
        /// An event with no handler attached is null, so code that raises it has to check for that
        /// first, or it throws a NullReferenceException.
        /// </summary>
        
        /// <summary>
        /// Events are plain multicast delegates. Attaching the same handler twice means it runs
        /// twice for each completed call, so each form should attach its handlers only once.
        /// </summary>
        
        /// <summary>
        /// The media events report image operations on a product. Create, update and remove are
        /// separate events, so a caller waiting for a full image sync has to track all of them.
        /// </summary>
        
        /// <summary>
        /// Link events cover related product associations. The types and attributes events report
        /// lookup data that the assign and update calls rely on.
        /// </summary>
        
        /// <summary>
        /// The order events report results from the sales side of the service. Hold, unhold and
        /// cancel are raised separately, so a listener tracking order state has to handle each one.
        /// </summary>
        
        /// <summary>
        /// Shipment events come after the order events, but they are still raised separately for
        /// each call. No completion order between them follows from these declarations.
        /// </summary>
    }
}
