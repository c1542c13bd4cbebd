/*
 * Defines a marketplace synchronizer on SynchronizerBase whose members all finish at once with
 * fixed results. RetrieveSales reports 0 and GetOrdersAsXml gives null. CheckResult and both
 * IsEqual overloads answer true, while DownloadOrders and Log do nothing. No member calls another,
 * and the class keeps no state of its own apart from the nested AuvitoTransaction holder, whose
 * Transactions getter yields null and whose Buyer is a plain auto-property.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config.Data;
using Utils.Net;
using Utils.Sys;
using System.Windows.Forms;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.BLL.ImportExport;
using ElviZa.Config;
using ElviZa.Helpers.Misc;
using ElviZa.BLL.Managers;

namespace ElviZa.Helpers.Synchronizers
{
    /// <summary>
    /// This class provides routines to access the auvito-API.
    /// </summary>
    public class AuvitoSynchronizer : SynchronizerBase
    {
        #region Construction
        public AuvitoSynchronizer()
        {
        }
        #endregion

        #region Retrieve Operations - ManyShops/Sales

        /// <summary>
        /// Retrieves the sales.
        /// </summary>
        /// <param name="x_StatusHelper">The status helper.</param>
        /// <returns></returns>
        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            // The count is 0 whatever x_StatusHelper holds, so callers that sum counts across
            // synchronizers get nothing from this one.
            return 0;
        }

        private void DownloadOrders(String x_Username,
                                            String x_Password,
                                                    Boolean x_UseTestEnvironment,
                                                    Nullable<DateTime> x_LastSyncDate,
                                                    StatusPublisherHelper x_StatusHelper)
        {
        }

        public String GetOrdersAsXml(String x_Username,
                                                      String x_Password,
                                                      Boolean x_UseTestEnvironment,
                                                      Nullable<DateTime> x_LastSyncDate,
                                                      StatusPublisherHelper x_StatusHelper)
        {
            // Null comes back for every combination of credentials, test flag and date, including
            // a null x_LastSyncDate, so a caller must handle a null result rather than empty XML.
            return null;
        }

        private Boolean CheckResult(ElviZa.AuvitoWebservice.ResultType x_Result, StatusPublisherHelper x_StatusPublisherHelper)
        {
            return true;
        }

        private void Log(string x_Xml)
        {
        }

        /// <summary>
        /// Both overloads return true for any pair, including two nulls or one null, so code that
        /// skips unchanged buyers or addresses by this test treats every pair as unchanged.
        /// </summary>
        public Boolean IsEqual(ElviZa.AuvitoWebservice.MemberDetailsResponseType x_Member1, ElviZa.AuvitoWebservice.MemberDetailsResponseType x_Member2)
        {
            return true;
        }

        public Boolean IsEqual(ElviZa.AuvitoWebservice.AdressType x_Address1, ElviZa.AuvitoWebservice.AdressType x_Address2)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// For easy logging and transferring of the values required for one auvito transaction
        /// </summary>
        public class AuvitoTransaction
        {
            private List<ElviZa.AuvitoWebservice.TransactionsResponseType> _Transactions;
            
            public List<ElviZa.AuvitoWebservice.TransactionsResponseType> Transactions
            {
                get
                {
                    // The getter returns null and does not read _Transactions, so callers must not
                    // assume there is a list to add to.
                    return null;
                }
            }

            public ElviZa.AuvitoWebservice.MemberDetailsResponseType Buyer
            {
                get;
                set;
            }

            public AuvitoTransaction()
            {
            }
        }
    }
}
