// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    public class AbstractRequestType
    {
        public string Version { get; set; }
        public DetailLevelCodeTypeCollection DetailLevel { get; set; }
        public StringCollection OutputSelector { get; set; }
    }
    public class AbstractResponseType
    {
        public AckCodeType Ack { get; set; }
        public ErrorTypeCollection Errors { get; set; }
        public DateTime Timestamp { get; set; }
    }
    public class FetchTokenResponseType : AbstractResponseType { }
    public class GetShippingDiscountProfilesResponseType : AbstractResponseType { }
    public class GeteBayDetailsResponseType : AbstractResponseType { }
    public class UploadSiteHostedPicturesRequestType : AbstractRequestType { }
    public class UploadSiteHostedPicturesResponseType : AbstractResponseType { }
}
