/*
 * Defines a client that sends posts to a webservice in plain, Base64 and default forms, and that
 * maps change IDs to order IDs and fetches orders. A response holder exposes status, error text
 * and order nodes. Every request method and WebserviceUrl return null, and Shop2DateResponse
 * ignores its XML and reports IsError as true.
 */
using System;
using System.Collections.Generic;
using ElviZa.Config.Data;
using ElviZa.BLL;
using System.Xml;
using Utils.Net;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers
{
    public class Shop2DateClient
    {
        /// <summary>
        /// The constructor does not store x_Setting, so this stays at its default null.
        /// </summary>
        private SynchronizerSetting _Setting;

        public Shop2DateClient(SynchronizerSetting x_Setting)
        {
        }

        public String WebserviceUrl
        {
            get
            {
                return null;
            }
        }

        #region Communication

        public string PostRequest(string x_Action, string x_Data)
        {
            return null;
        }

        public string PostRequestPlain(string x_Action, string x_Data)
        {
            return null;
        }

        public string PostRequestBase64(string x_Action, string x_Data)
        {
            return null;
        }

        public List<Shop2DateChangeIdMapping> GetChangeIds(string x_LastChangeId)
        {
            return null;
        }

        public string GetOrders(List<Shop2DateChangeIdMapping> x_Mappings)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// x_NewestOrderNr comes back as the caller passed it, e.g. "100" stays "100", and the
        /// return value is null.
        /// </summary>
        public String GetOrders(string x_LastOrderNr, ref string x_NewestOrderNr)
        {
            return null;
        }
    }

    #region Classes
    public class Shop2DateChangeIdMapping
    {
        public string ChangeID
        {
            get;
            set;
        }

        public string OrderID
        {
            get;
            set;
        }
    }
    #endregion

    public class Shop2DateResponse
    {
        public List<Shop2DateChangeIdMapping> ChangeId2IdMappings
        {
            get;
            set;
        }

        public string Status
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        public XmlNodeList OrderNodes
        {
            get;
            set;
        }

        /// <summary>
        /// The XML is not parsed, so Status, ErrorMessage, ChangeId2IdMappings and OrderNodes stay
        /// null after construction.
        /// </summary>
        public Shop2DateResponse(string x_Xml)
        {
        }

        public bool IsError
        {
            get
            {
                // True for every instance, so callers that branch on IsError take the error path
                // each time.
                return true;
            }
        }
    }
}
