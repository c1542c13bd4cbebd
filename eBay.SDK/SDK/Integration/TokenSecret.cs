/*
 * Holds a session value together with two timestamps, creation and fetch. Both DateTime fields
 * default to DateTime.MinValue until set. The class stores values only; it does not compare the
 * times or decide whether anything has expired.
 */
using System;
using System.Runtime.CompilerServices;
using eBay.SDK.Model;

namespace eBay.SDK.Integration
{
    using System.Diagnostics;

    public class TokenSecret : ITokenSecret
    {
        private DateTime mCreateTime;
        private DateTime mFetchTime;
        private string mSecret;
        /// <summary>
        /// Hidden from debugger variable windows so that the value does not appear while stepping
        /// through the code.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mToken;

        #region ITokenSecret Members

        public DateTime CreateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mCreateTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mCreateTime = value; }
        }

        public DateTime FetchTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mFetchTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mFetchTime = value; }
        }

        /// <summary>
        /// Backed by the mSecret field, so reading and writing SessionID goes through that field.
        /// </summary>
        public string SessionID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return mSecret; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { mSecret = value; }
        }

        #endregion
    }
}
