/*
 * Synchronizer built on SynchronizerBase. Its sales retrieval returns 0 and its order download
 * passes a sync date to GetOrdersAsXml, which returns null. A private helper can save an XML
 * string to disk when the core's Log switch is on.
 */
using System;
using System.Web;
using System.Xml;

using ElviZa.Config.Data;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers
{
    public class Magento_1_4_Syncronzizer : SynchronizerBase
    {
        

        // The older name of the synchronizer core (its Log switch).
        private SynchronizerCore Synchr => Core;

        #region constructor & destructor

        public Magento_1_4_Syncronzizer()
        {
        }
        #endregion

        #region override methods

        public override int RetrieveSales(StatusPublisherHelper x_StatusHelper)
        {
            return 0;
        }

        private void DownloadOrders(DateTime? x_LastSyncDate, string x_LastRetrievedOrderNr,
                                    StatusPublisherHelper x_StatusHelper)
        {
            // The caller must pass a sync date, because .Value throws InvalidOperationException
            // when x_LastSyncDate is null.
            string xml = GetOrdersAsXml(x_LastSyncDate.Value, x_LastRetrievedOrderNr, x_StatusHelper);
        }

        #endregion


        public string GetOrdersAsXml(DateTime x_LastSyncDate, string x_LastRetrievedOrderNr,  StatusPublisherHelper x_StatusHelper)
        {
            return null;
        } 
        #region additional temp log

        /// <summary>
        /// Does nothing unless the core's Log switch is set. Otherwise the text is parsed first, so
        /// malformed XML throws XmlException before anything is written. It is then saved as
        /// OrderLog.xml in the process's current directory, replacing any earlier copy.
        /// </summary>
        private void Log(string x_Xml)
        {
            if (Synchr.Log == false) return;

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(x_Xml);
            doc.Save("OrderLog.xml");
        }
        #endregion
    }
}
