/*
 * Exceptions for marketplace failures. OttoException is the base type. OttoApiException adds the
 * HTTP status code and response body of a failed call, both optional. For binary serialization,
 * GetObjectData writes both values under their property names and the protected constructor reads
 * them back under the same keys. A renamed key therefore breaks deserialization of data written
 * before the rename.
 */
using System;
using System.Runtime.Serialization;

namespace ElviZa.Connectors.SellingPlatforms.Otto
{
    [Serializable]
    public class OttoException : Exception
    {
        public OttoException() : base() { }

        public OttoException(string message) : base(message) { }

        public OttoException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Serialization constructor, needed for the exception to be rebuilt from serialized data.
        /// </summary>
        protected OttoException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }

    [Serializable]
    public class OttoApiException : OttoException
    {
        /// <summary>
        /// Null when the failure had no HTTP response, for example when the call never reached the
        /// server.
        /// </summary>
        private readonly int? _statusCode;
        private readonly string _responseContent;

        public int? StatusCode => _statusCode;
        public string ResponseContent => _responseContent;

        /// <summary>
        /// Both extra values default to null, so callers can supply only the message.
        /// </summary>
        public OttoApiException(
            string message,
            int? statusCode = null,
            string responseContent = null)
            : base(message)
        {
            _statusCode = statusCode;
            _responseContent = responseContent;
        }

        public OttoApiException(
            string message,
            Exception innerException,
            int? statusCode = null,
            string responseContent = null)
            : base(message, innerException)
        {
            _statusCode = statusCode;
            _responseContent = responseContent;
        }

        protected OttoApiException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // Reads the key that GetObjectData writes, the name of StatusCode; the two must stay
            // in step.
            _statusCode = (int?)info.GetValue(nameof(StatusCode), typeof(int?));
            _responseContent = info.GetString(nameof(ResponseContent));
        }

        /// <summary>
        /// Base data goes in first, then the two extra values under the keys the serialization
        /// constructor reads.
        /// </summary>
        public override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(StatusCode), _statusCode);
            info.AddValue(nameof(ResponseContent), _responseContent);
        }
    }
}
