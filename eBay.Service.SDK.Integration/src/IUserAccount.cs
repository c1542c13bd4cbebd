/*
 * Stored user account: database, environment and eBay-user IDs, a description, the eBayAccount, an
 * API token with creation and expiry dates, a token secret with its creation date, and an integer
 * AuthType.
 */
using System;
using eBay.Service.Core.Sdk;

namespace eBay.Service.SDK.Integration
{
    public interface IUserAccount
    {
        int DBID			    {get; set;}

        string Description	    {get; set;}

        int EnvironmentDBID     {get; set;}

        eBayAccount eBayAccount {get; set;}

        int eBayUserDBID        {get; set;}
        
        string ApiToken {get;set;}

        DateTime TokenCreationDate {get;set;}

        DateTime TokenExpirationDate {get;set;}

        string TokenSecret {get;set;}

        DateTime TokenSecretCreationDate {get;set;}

        int AuthType {get;set;}
    }
}
