/*
 * An API token string with its Runame, creation time and expiration date.
 */
namespace eBay.SDK.Model
{
    using System;

    public interface IApiToken
    {
        #region Properties

        DateTime CreateTime { set; get; }
		
        DateTime ExpirationDate { set; get; }
		
        string Runame { set; get; }
		
        string Token { set; get; }

        #endregion
	}
}
