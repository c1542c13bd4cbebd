/*
 * A secret string with the times it was created and fetched.
 */
using System;
using eBay.SDK.Model.User;

namespace eBay.SDK.Integration
{
	public interface ITokenSecret
	{
		string Secret
		{
			set;
			get;
		}

		DateTime CreateTime
		{
			set;
			get;
		}

		DateTime FetchTime
		{
			set;
			get;
		}
	}
}
