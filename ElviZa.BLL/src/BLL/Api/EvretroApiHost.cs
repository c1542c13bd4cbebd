using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Threading;
using ElviZa.BLL.Managers;

namespace ElviZa.BLL.Api
{
    /// <summary>
    /// There is only one host per process, and it is reached through Instance after CreateInstance.
    /// </summary>
    public class EvretroApiHost
    {
        //Api versioning and naming
        //Description:
        //The idea to have a naming scheme that's system-wide and will not change in quite a while. The problem with the
        //current apis naming is that it does not allow a true replacement of an existing service, in case we need to unpublish it.
        //Now the problem with the current api naming (e.g.: api/soap/Alpha1/Orders) is that if we need to unpublish the Alpha1/Orders service
        //and replace it wit Beta1/Orders our users will have to rewrite the entire integration with our software. I believe its 
        //better to do it the other way around - make the app name (alpha, beta, etc.) and the version (e.g: v2, v3) to be a parameter of the service call 
        //(e.g.: api/soap/v1/General?app=alpha).

        private static List<ServeApiInfo> _EvretroApisToServe = new List<ServeApiInfo>
        {
           new ServeApiInfo(typeof(V1.Services.EvretroApiServices), 1, typeof(HelpPageService<V1.Services.EvretroApiServices>))  //this is used to publish soap services doc
        };

        //Singleton instancing
        public static EvretroApiHost Instance => _Instance;
        /// <summary>
        /// Instance stays null until CreateInstance runs, so any caller before that gets null.
        /// </summary>
        private static EvretroApiHost _Instance = null;

        /// <summary>
        /// The port is shared by the SOAP, REST and help endpoints of every published version.
        /// </summary>
        private int _Port;
        private bool _SaveLogs;
        /// <summary>
        /// One ServiceHost is kept per published service so Stop can close each of them.
        /// </summary>
        private List<ServiceHost> _Hosts;
        private EbaySessionManager _ESM;

        /// <summary>
        /// The port, log flag and session manager given here are fixed for the lifetime of the
        /// singleton.
        /// </summary>
        public static void CreateInstance(int x_Port, bool x_SaveLogs, EbaySessionManager x_Esm)
        {
            _Instance = new EvretroApiHost(x_Port, x_SaveLogs, x_Esm);
        }

        //Private ctor prevents object instancing from outside it as well as class inheritance
        //To get access to this class it must be singleton
        private EvretroApiHost(int x_Port, bool x_SaveLogs, EbaySessionManager x_ESM)
        {
            _Port = x_Port;
            _SaveLogs = x_SaveLogs;
            _ESM = x_ESM;
            _Hosts = new List<ServiceHost>();
        }

        //init/destroy
        public void Serve()
        {
            // Mono's WCF serves each host's HTTP help page (ServiceDebugBehavior) on the metadata exchange binding, whose transaction
            // flow listener opens a TransactionScope on the opening thread and keeps it until Close: the database connections of that
            // thread would enlist in it and every save there would fail. The hosts are opened on a thread of their own, with the
            // caller's synchronization context, so their calls are still dispatched to the caller's thread.
            SynchronizationContext l_Context = SynchronizationContext.Current;
            Exception l_Error = null;
            Thread l_Opener = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(l_Context);
                try
                {
                    foreach (ServeApiInfo l_Info in _EvretroApisToServe)
                    {
                        SetupService(l_Info, _Port);
                        SetupHelpService(l_Info, _Port);
                    }
                }
                catch (Exception ex)
                {
                    l_Error = ex;
                }
            });
            l_Opener.Start();
            l_Opener.Join();
            if (l_Error != null)
            {
                ExceptionDispatchInfo.Capture(l_Error).Throw();
            }
        }

        //init/destroy
        private void SetupService(ServeApiInfo x_ServeApiInfo, int x_Port)
        {
            // One instance serves every call (the services are InstanceContextMode.Single): SOAP and REST share it.
            object l_Service = Activator.CreateInstance(x_ServeApiInfo.ServiceType, _ESM);
            ServiceHost l_Host = new ServiceHost(l_Service, new Uri(GetSoapUrl(x_Port, x_ServeApiInfo.Version)));
            l_Host.AddServiceEndpoint(x_ServeApiInfo.ServiceType, new BasicHttpBinding(), "");
            ServiceEndpoint l_Rest = l_Host.AddServiceEndpoint(x_ServeApiInfo.ServiceType, new WebHttpBinding(), new Uri(GetRestUrl(x_Port, x_ServeApiInfo.Version)));
            l_Rest.Behaviors.Add(new WebHttpBehavior());
            l_Host.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new AppUserNamePasswordValidator(_ESM);
            AppUserOperationAuthorizer.Attach(l_Host.Description);
            l_Host.Open();
            _Hosts.Add(l_Host);
        }

        private void SetupHelpService(ServeApiInfo x_ServeApiInfo, int x_Port)
        {
            WebServiceHost l_Host = new WebServiceHost(x_ServeApiInfo.HelpServiceType, new Uri(GetRestHelpUrl(x_Port, x_ServeApiInfo.Version)));
            l_Host.Open();
            _Hosts.Add(l_Host);
        }

        /// <summary>
        /// Stop is the counterpart of Serve and works on the hosts that Serve created.
        /// </summary>
        public void Stop()
        {
            foreach (ServiceHost l_Host in _Hosts)
            {
                l_Host.Close();
            }
            _Hosts.Clear();
        }

        //works
        private static string GetSoapUrl(int x_Port, int x_Version)
        {
            // The version is part of the address, so versions 1 and 2 on the same port get
            // different URLs.
            return string.Format("http://localhost:{0}/api/soap/v{1}", x_Port, x_Version);
        }
        private static string GetRestUrl(int x_Port, int x_Version)
        {
            return string.Format("http://localhost:{0}/api/rest/v{1}", x_Port, x_Version);
        }
        private static string GetRestHelpUrl(int x_Port, int x_Version)
        {
            return string.Format("http://localhost:{0}/api/help/v{1}", x_Port, x_Version);
        }

        //this helper class represents a definition of a service that we can call
        private class ServeApiInfo
        {
            /// <summary>
            /// This is the contract implementation exposed over SOAP and REST.
            /// </summary>
            public Type ServiceType { get; private set; }
            /// <summary>
            /// This integer goes into the endpoint URLs, as the 1 in the list above does.
            /// </summary>
            public int Version { get; private set; }
            /// <summary>
            /// This is a separate service type hosted only to publish the help pages.
            /// </summary>
            public Type HelpServiceType { get; private set; }

            /// <summary>
            /// Values are set only here, because the setters are private.
            /// </summary>
            public ServeApiInfo(Type x_ServiceType, int x_Version, Type x_HelpServiceType)
            {
                ServiceType = x_ServiceType;
                Version = x_Version;
                HelpServiceType = x_HelpServiceType;
            }
        }
    }
}
