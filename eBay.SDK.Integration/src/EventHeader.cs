/*
 * Pairs an event's name with the time it happened, as a small value type.
 */
using System;
using System.Data.OleDb;
using System.Runtime.Serialization.Formatters.Soap;

namespace eBay.SDK.Integration
{
	struct EventHeader
	{
		public string EventName;
		public DateTime EventTime;

		public EventHeader(string eventName, DateTime eventTime)
		{
			EventName = eventName;
			EventTime = eventTime;
		}
	}
}
