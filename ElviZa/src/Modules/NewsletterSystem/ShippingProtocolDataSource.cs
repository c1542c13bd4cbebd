using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Modules.NewsletterSystem
{
    /// <summary>
    /// The data source of the sending protocol grid: one row (ID, NewsletterProjectID, Status, the columns the
    /// pane's layout names) per recipient of the collections it is given by name (ProtokollPane adds the
    /// recipients as "Collection"). The rows are built on each binding, so a rebind shows the state after sending.
    /// </summary>
    public class ShippingProtocolDataSource : IListSource
    {
        public enum ProtocolStatus { Open, Sent, Error }

        public class ProtocolRow
        {
            public long ID { get; set; }
            public long NewsletterProjectID { get; set; }
            public ProtocolStatus Status { get; set; }
        }

        public Dictionary<string, IList> EntityCollections { get; } = new Dictionary<string, IList>();

        public bool ContainsListCollection { get { return false; } }

        public IList GetList()
        {
            return EntityCollections.Values.SelectMany(c => c.OfType<NewsletterRecipientEntity>()).Select(r => new ProtocolRow
            {
                ID = r.ID,
                NewsletterProjectID = r.NewsletterProjectID,
                Status = r.DateSent != default(DateTime) ? ProtocolStatus.Sent : r.SendErrors > 0 ? ProtocolStatus.Error : ProtocolStatus.Open
            }).ToList();
        }
    }
}
