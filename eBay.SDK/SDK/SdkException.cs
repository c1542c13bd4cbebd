/*
 * The SDK's exception type, derived from ApplicationException. Its four constructors pass their
 * arguments straight to the base class. The serialization constructor, together with
 * [Serializable], lets an instance be rebuilt after it has been serialized.
 */
using System;
using System.Runtime.CompilerServices;

namespace eBay.SDK
{
    [Serializable(), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SdkException : System.ApplicationException
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SdkException() : base()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SdkException(string message) : base(message)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SdkException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SdkException(string message, Exception ex) : base(message, ex)
        {
        }
    }
}
