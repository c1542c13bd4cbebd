/*
 * Asks the picture-hosting API to copy a picture from an external URL and returns the URL where
 * the site now hosts it. ApiRequest and ApiResponse are typed views over the base call's
 * AbstractRequest and AbstractResponse. Execute sends the request through the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using eBay.Service.Util;

namespace eBay.Service.Call
{
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDispatch)]
    public class UploadSiteHostedPicturesCall : ApiCall
    {
        public UploadSiteHostedPicturesCall(): base(new ApiContext())
        { }
        public UploadSiteHostedPicturesCall(ApiContext ApiContext): base(ApiContext)
        { }

        public String UploadUrl(string url)
        {
            // An existing request is reused, so only the picture URL changes between calls and any
            // other fields set on it stay.
            if (this.ApiRequest == null)
            {
                this.ApiRequest = new UploadSiteHostedPicturesRequestType();
            }

            this.ApiRequest.ExternalPictureURL = url;

            Execute();

            return ApiResponse.SiteHostedPictureDetails.FullURL;
        }

        protected override CustomSecurityHeaderType GetSecurityHeader()
        {
            // Supplies the security header from the call's ApiContext.
            return this.ApiContext.SecurityHeader;
        }

        public ApiCall ApiCallBase
        {
            get { return this; }
        }

        #region ApiRequest
        public UploadSiteHostedPicturesRequestType ApiRequest
        {
            get { return (UploadSiteHostedPicturesRequestType) this.AbstractRequest; }
            set { this.AbstractRequest = value; }
        }
        #endregion

        #region ApiResponse
        public UploadSiteHostedPicturesResponseType ApiResponse
        {
            get { return (UploadSiteHostedPicturesResponseType) this.AbstractResponse; }
        }
        #endregion
    }
}
