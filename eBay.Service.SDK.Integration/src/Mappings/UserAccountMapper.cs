/*
 * Copies a user account between a UserAccount object and a dbuserRow of DataSetUserAccount.
 * mapFromDataRow turns each null column into the account's empty value, and mapToDataRow turns
 * those empty values back into DBNull. Both throw SdkIntegrationException on a null argument or a
 * wrong type before changing anything. mapToDataRow leaves the row's ID alone, so a new row keeps
 * its auto-increment number.
 */
using System;
using System.Data;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Maps a UserAccount to and from a dbuserRow. A null column stands for -1 on integer IDs,
    /// for null on strings and for DateTime.MinValue on dates.
    /// </summary>
    class UserAccountMapper : IObjectMapper
    {
        public void mapFromDataRow(DataRow datarow, object target)
        {
            if (datarow == null || target == null)
            {
                throw new SdkIntegrationException("datarow or target is null");
            }
            if (!(target is UserAccount) || !(datarow is DataSetUserAccount.dbuserRow))
            {
                throw new SdkIntegrationException("target is not a UserAccount or datarow is not a DataSetUserAccount.dbuserRow");
            }
            UserAccount acct = (UserAccount)target;
            DataSetUserAccount.dbuserRow r = (DataSetUserAccount.dbuserRow)datarow;
            // DBID is the only field read without a null test.
            acct.DBID = r.ID;
            acct.EnvironmentDBID = r.IsEnvironmentIDNull() ? -1 : r.EnvironmentID;
            acct.eBayUserDBID = r.IseBayUserDBIDNull() ? -1 : r.eBayUserDBID;
            acct.Description = r.IsDescriptionNull() ? null : r.Description;
            // A new eBayAccount replaces any the target held, so fields on it other than UserName
            // and Password are not carried over.
            acct.eBayAccount = new eBayAccount();
            acct.eBayAccount.UserName = r.IseBayUserNull() ? null : r.eBayUser;
            acct.eBayAccount.Password = r.IsPasswordNull() ? null : r.Password;
            acct.ApiToken = r.IsApiTokenNull() ? null : r.ApiToken;
            // DateTime.MinValue marks a missing date both ways, so an account with that date is
            // saved as null and read back unchanged.
            acct.TokenCreationDate = r.IsTokenCreationDateNull() ? DateTime.MinValue : r.TokenCreationDate;
            acct.TokenExpirationDate = r.IsTokenExpirationDateNull() ? DateTime.MinValue : r.TokenExpirationDate;
            acct.TokenSecret = r.IsTokenSecretNull() ? null : r.TokenSecret;
            acct.TokenSecretCreationDate = r.IsTokenSecretCreationDateNull() ? DateTime.MinValue : r.TokenSecretCreationDate;
            // A null AuthType reads as 0; because mapToDataRow always writes AuthType, such a row
            // holds 0 after one read and write.
            acct.AuthType = r.IsAuthTypeNull() ? 0 : r.AuthType;
        }

        public void mapToDataRow(object source, DataRow datarow)
        {
            if (datarow == null || source == null)
            {
                throw new SdkIntegrationException("datarow or source is null");
            }
            if (!(source is UserAccount) || !(datarow is DataSetUserAccount.dbuserRow))
            {
                throw new SdkIntegrationException("source is not a UserAccount or datarow is not a DataSetUserAccount.dbuserRow");
            }
            UserAccount acct = (UserAccount)source;
            DataSetUserAccount.dbuserRow r = (DataSetUserAccount.dbuserRow)datarow;
            // Any negative ID clears the column: EnvironmentDBID -3 is written as null and read
            // back as -1, while 0 is stored as 0.
            if (acct.EnvironmentDBID < 0) r.SetEnvironmentIDNull(); else r.EnvironmentID = acct.EnvironmentDBID;
            if (acct.eBayUserDBID < 0) r.SeteBayUserDBIDNull(); else r.eBayUserDBID = acct.eBayUserDBID;
            if (acct.Description == null) r.SetDescriptionNull(); else r.Description = acct.Description;
            // A null eBayAccount clears both the user name and the password column.
            if (acct.eBayAccount == null || acct.eBayAccount.UserName == null) r.SeteBayUserNull(); else r.eBayUser = acct.eBayAccount.UserName;
            if (acct.eBayAccount == null || acct.eBayAccount.Password == null) r.SetPasswordNull(); else r.Password = acct.eBayAccount.Password;
            if (acct.ApiToken == null) r.SetApiTokenNull(); else r.ApiToken = acct.ApiToken;
            if (acct.TokenCreationDate == DateTime.MinValue) r.SetTokenCreationDateNull(); else r.TokenCreationDate = acct.TokenCreationDate;
            if (acct.TokenExpirationDate == DateTime.MinValue) r.SetTokenExpirationDateNull(); else r.TokenExpirationDate = acct.TokenExpirationDate;
            if (acct.TokenSecret == null) r.SetTokenSecretNull(); else r.TokenSecret = acct.TokenSecret;
            if (acct.TokenSecretCreationDate == DateTime.MinValue) r.SetTokenSecretCreationDateNull(); else r.TokenSecretCreationDate = acct.TokenSecretCreationDate;
            r.AuthType = acct.AuthType;
        }
    }
}
