/*
 * Plain holder for a secret and its create and fetch times; until they are set, Secret is null and
 * both times are DateTime.MinValue.
 */
using System;

using eBay.SDK.Model;
using eBay.SDK;

namespace eBay.SDK.Integration 
{
	public class TokenSecret : ITokenSecret
	{
		private string mSecret;

		private DateTime mCreateTime;

		private DateTime mFetchTime;

		public TokenSecret()
		{		
		}

		public string Secret
		{
			get
			{
				return mSecret;
			}
			set
			{
				mSecret = value;
			}
		}

		public DateTime CreateTime
		{
			get
			{
				return mCreateTime;
			}
			set
			{
				mCreateTime = value;
			}
		}

		public DateTime FetchTime
		{
			get
			{
				return mFetchTime;
			}
			set
			{
				mFetchTime = value;
			}
		}
	}
}
