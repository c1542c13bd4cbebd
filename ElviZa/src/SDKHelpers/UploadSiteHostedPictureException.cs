/*
 * Exception for failed picture uploads that can also carry the server's raw response text. The
 * response survives serialization: GetObjectData writes it under the name Response, and the
 * serialization constructor reads it back, leaving it null when no entry by that name exists.
 * ToString puts the response, wrapped in Response tags, in front of the standard exception text.
 */
using System;
using System.Runtime.Serialization;

namespace ElviZa.SDKHelpers
{
    [Serializable]
    public class UploadSiteHostedPictureException : Exception, ISerializable
    {
        private readonly string _sResponse;

        /// <summary>
        /// Null for every constructor that takes no response argument.
        /// </summary>
        public string Response { get { return _sResponse; } }

        public UploadSiteHostedPictureException()
            : base()
        {
        }

        public UploadSiteHostedPictureException(string message)
            : base(message)
        {
        }

        public UploadSiteHostedPictureException(string message, Exception e)
            : base(message, e)
        {
        }

        public UploadSiteHostedPictureException(string message, string sResponse)
            : base(message)
        {
            _sResponse = sResponse;
        }

        public UploadSiteHostedPictureException(string message, string sResponse, Exception e)
            : base(message, e)
        {
            _sResponse = sResponse;
        }

        /// <summary>
        /// The response field is written by GetObjectData and read back here when it is present.
        /// </summary>
        protected UploadSiteHostedPictureException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            foreach (SerializationEntry entry in info)
                if (entry.Name == "Response")
                    _sResponse = entry.Value as string;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Response", _sResponse);
        }

        public override string ToString()
        {
            string sResp = "";
            // Only a null response is left out. An empty string still produces an empty Response
            // element in front of the base text.
            if (_sResponse != null)
                sResp = "<Response>" + _sResponse + "</Response>";
            return sResp + base.ToString();
        }
    }
}
