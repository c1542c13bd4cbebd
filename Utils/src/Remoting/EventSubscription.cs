/*
 * Represents one remote subscriber: a remoting proxy from Activator.GetObject for a type and URL,
 * plus the method on that type to call when an event is published. DispatchEvent passes the
 * arguments to a private delegate through BeginInvoke, so Invoke runs on a thread-pool thread and
 * the publisher does not wait. Invoke calls the method by reflection, or a method with the same
 * name plus "Enqueue" when the arguments ask for it, and it catches every exception. Outcomes are
 * recorded in one static SubscriberAvailabilityStatistic, but only while tracing or debug mode is
 * on. Custom serialization stores the declaring type, method name, URL, client machine name and
 * client UID, and deserializing rebuilds the proxy and method from them.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using System.Web.Services.Protocols;
using System.Diagnostics;
using Utils.Sys;

namespace Utils.Remoting
{
	[Serializable]
	public class EventSubscription : ISerializable
	{
		private object proxy;
		private MethodInfo mi;
		private string url;
    private string machineName;
    private string clientUID;
		private delegate void EventDelegate(RemoteEventArgs e);
		private EventDelegate eventDelegate;
    private static TraceSwitch _TraceLogEventPublishing = new TraceSwitch("LogEventPublishing", "");
    /// <summary>
    /// Every subscription shares this one object, keyed by URL, so the SubscriberAvailability
    /// property of any instance returns the same statistic.
    /// </summary>
    private static SubscriberAvailabilityStatistic _SubscriberAvailability = new SubscriberAvailabilityStatistic();

    /// <summary>
    /// Deserialization constructor: it reads the values written by GetObjectData and resolves the
    /// proxy and method again, so a subscription sent to another process can still dispatch.
    /// </summary>
    protected EventSubscription(SerializationInfo info, StreamingContext context)
		{
			Type type = (Type)info.GetValue("type", typeof(Type));
			string methodName = info.GetString("methodName");
			string url = info.GetString("url");
      string clientMachineName = info.GetString("clientMachineName");
      string clientUID = info.GetString("clientUID");

      Initialize(clientMachineName, clientUID, type, methodName, url);

    }

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("type", mi.DeclaringType);
			info.AddValue("methodName", mi.Name);
			info.AddValue("url", url);
      info.AddValue("clientMachineName", machineName);
      info.AddValue("clientUID", clientUID);
		}

		/// <summary>
		/// This overload leaves machineName and clientUID unset; only the deserialization path
		/// fills them. If methodName is not a public method of type, GetMethod returns null and mi
		/// stays null.
		/// </summary>
		private void Initialize(Type type, string methodName, string url)
		{
			this.url = url;
			proxy = Activator.GetObject(type, url);

			mi = type.GetMethod(methodName);

			eventDelegate = new EventDelegate(this.Invoke);
		}

    private void Initialize(string clientMachineName, string clientUID, Type type, string methodName, string url)
    {
      this.url = url;
      proxy = Activator.GetObject(type, url);

      mi = type.GetMethod(methodName);

      machineName = clientMachineName;
      this.clientUID = clientUID;
      eventDelegate = new EventDelegate(this.Invoke);
    }


    public string Url
    {
      get
      {
        return url;
      }
    }

    public string ClientMachineName
    {
      get
      {
        return machineName;
      }
    }

    public string ClientUID
    {
      get
      {
        return clientUID;
      }
    }

    public SubscriberAvailabilityStatistic SubscriberAvailability
    {
      get
      {
        return _SubscriberAvailability;
      }
    }


    public EventSubscription(Type type, string methodName, string url)
		{
			Initialize(type, methodName, url);
		}

		/// <summary>
		/// Returns at once; any failure inside Invoke is caught there and never reaches the caller.
		/// </summary>
		public void DispatchEvent(RemoteEventArgs args)
		{
			eventDelegate.BeginInvoke(args, null, null);
		}

		private void Invoke(RemoteEventArgs args)
		{
      if (_TraceLogEventPublishing.TraceVerbose) Tracer.WriteStart("EventSubscription.Invoke()");
      try
      {
        if (args.Enqueue)
        {
          // The queued variant is looked up by the name of mi plus "Enqueue". If no such method
          // exists, mae is null, and the exception from calling it is handled by the outer catch
          // as a failed call.
          MethodInfo mae = proxy.GetType().GetMethod(mi.Name + "Enqueue");
          mae.Invoke(proxy, new object[] { args });
        }
        else
        {
          mi.Invoke(proxy, new object[] { args });
        }

        if (Tracer.TrackTime || Tracer.Enabled || BaseAppSettings.DebugEnabled)
        {
          try
          {
            // A success sets this URL's failure count back to zero, which makes ShoudTryConnect
            // return true for it again.
            _SubscriberAvailability.Reset(url);
            if (_TraceLogEventPublishing.TraceInfo) Tracer.WriteFormat("NEWSetSubscriberAvailability(status='AVAILABLE', url='{0}') succeeded", Url);
          }
          catch (Exception ex)
          {
            if (_TraceLogEventPublishing.TraceError) Tracer.WriteFormat("FAILED: NEWSetSubscriberAvailability(status='AVAILABLE', url='{0}'),", Url);
            if (_TraceLogEventPublishing.TraceError) Tracer.WriteNewLine("Exception:" + ex, Tracer.Color.Red);
          }
        }
      }
      catch (Exception ex)
      {
        if (Tracer.TrackTime || Tracer.Enabled || BaseAppSettings.DebugEnabled)
        {
          if (Tracer.TrackTime || Tracer.Enabled || BaseAppSettings.DebugEnabled)
          {
            // Records the failure and its time, which lengthens the wait ShoudTryConnect imposes
            // before the next attempt.
            _SubscriberAvailability.IncrementFailedCalls(url);
          }
          try
          {
            if (_TraceLogEventPublishing.TraceWarning)
              Tracer.WriteFormat("WARNING: SetSubscriberAvailability(status='UNAVAILABLE', url='{0}') FAILED", Url);
            if (_TraceLogEventPublishing.TraceWarning)
              Tracer.WriteNewLine("Exception:" + ex, Tracer.Color.Red);
          }
          catch (Exception)
          {
            //very bad
            if (_TraceLogEventPublishing.TraceError)
              Tracer.WriteFormat("SERIOUS ERROR: SetSubscriberAvailability(status='UNAVAILABLE', url='{0}') FAILED", Url);
            if (_TraceLogEventPublishing.TraceError)
              Tracer.WriteNewLine("Exception:" + ex, Tracer.Color.Red);
          }
        }
      }
      finally
      {
        if (_TraceLogEventPublishing.TraceVerbose)
          Tracer.WriteEnd();
      }
		}
	}	
}
