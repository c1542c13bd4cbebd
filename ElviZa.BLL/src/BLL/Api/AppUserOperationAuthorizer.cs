using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using ElviZa.BLL.Managers;

namespace ElviZa.BLL.Api
{
    //This represents the attribute used to mark the ws-methods and give them their needed access rights
    [AttributeUsage(AttributeTargets.Method)]
    public class AppUserOperationPermissionAttribute : Attribute
    {
        /// <summary>
        /// Each service method states one permission area and the access right it needs within it.
        /// </summary>
        public AppUserOperationPermissionAttribute(AppUsersPermissions x_Permissions, AppUsersAccessRight x_Right)
        {
            Permissions = x_Permissions;
            Right = x_Right;
        }

        //Normal properties
        public AppUsersPermissions Permissions { get; set; }
        /// <summary>
        /// Permissions and Right are read together and describe one requirement.
        /// </summary>
        public AppUsersAccessRight Right { get; set; }
    }

    //This type describes the operation behavior used for authorization and error handling purposes
    public class AppUserOperationAuthorizer : IOperationBehavior, IParameterInspector, ICallContextInitializer, IErrorHandler
    {
        //vars
        private AppUsersPermissions _OperationNeededPermissions;
        /// <summary>
        /// These hold the requirement copied from the operation's attribute, so each operation
        /// needs its own authorizer instance.
        /// </summary>
        private AppUsersAccessRight _OperationNeededRight;

        /// <summary>
        /// This is called with the whole service description so every operation can get the
        /// behavior before the host opens.
        /// </summary>
        public static void Attach(ServiceDescription x_Description)
        {
            foreach (ServiceEndpoint l_Endpoint in x_Description.Endpoints)
            {
                foreach (OperationDescription l_Operation in l_Endpoint.Contract.Operations)
                {
                    AppUserOperationPermissionAttribute l_Permission = l_Operation.SyncMethod?.GetCustomAttribute<AppUserOperationPermissionAttribute>();
                    // The SOAP and REST endpoints may share one contract description.
                    if ((l_Permission != null) && (l_Operation.Behaviors.Find<AppUserOperationAuthorizer>() == null))
                    {
                        l_Operation.Behaviors.Add(new AppUserOperationAuthorizer { _OperationNeededPermissions = l_Permission.Permissions, _OperationNeededRight = l_Permission.Right });
                    }
                }
            }
        }

        //IOperationBehavior implementation
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {

        }

        /// <summary>
        /// WCF calls this only when building client proxies, and this service host builds none.
        /// </summary>
        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {

        }

        /// <summary>
        /// WCF runs this while opening the host, before any call reaches the operation.
        /// </summary>
        public void Validate(OperationDescription operationDescription)
        {

        }

        //IParameterInspector implementation
        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {

        }

        /// <summary>
        /// On the dispatch side this is where a parameter inspector is registered so BeforeCall
        /// runs ahead of the operation.
        /// </summary>
        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            dispatchOperation.ParameterInspectors.Add(this);
            // Mono's dispatcher runs no parameter inspectors; it runs the call context initializers ahead of the operation.
            if (Type.GetType("Mono.Runtime") != null)
            {
                dispatchOperation.CallContextInitializers.Add(this);
            }
            if (!dispatchOperation.Parent.ChannelDispatcher.ErrorHandlers.OfType<AppUserOperationAuthorizer>().Any())
            {
                dispatchOperation.Parent.ChannelDispatcher.ErrorHandlers.Add(this);
            }
        }

        //IErrorHandler implementation
        public bool HandleError(Exception error)
        {
            return false;
        }

        /// <summary>
        /// A refused caller gets the fault the validator threw.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            FaultException l_Fault = error as FaultException;
            if (l_Fault != null)
            {
                fault = Message.CreateMessage(version, l_Fault.CreateMessageFault(), l_Fault.Action);
            }
        }

        //ICallContextInitializer implementation
        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            return BeforeCall(null, null);
        }

        public void AfterInvoke(object correlationState)
        {

        }

        /// <summary>
        /// WCF passes whatever this returns to AfterCall as correlationState, and a null return
        /// carries no state. The caller sends HTTP Basic credentials; the host's user name validator
        /// checks them and this operation's requirement.
        /// </summary>
        public object BeforeCall(string operationName, object[] inputs)
        {
            string l_Username = null;
            string l_Password = null;
            object l_Request;
            if (OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out l_Request))
            {
                string l_Authorization = ((HttpRequestMessageProperty)l_Request).Headers[HttpRequestHeader.Authorization];
                if ((l_Authorization != null) && l_Authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                {
                    // Credentials that are no base64 count as none (the validator refuses them).
                    byte[] l_Bytes = null;
                    try { l_Bytes = Convert.FromBase64String(l_Authorization.Substring(6).Trim()); }
                    catch (FormatException) { }
                    if (l_Bytes != null)
                    {
                        string l_Credentials = Encoding.UTF8.GetString(l_Bytes);
                        int l_Colon = l_Credentials.IndexOf(':');
                        l_Username = (l_Colon < 0) ? l_Credentials : l_Credentials.Substring(0, l_Colon);
                        l_Password = (l_Colon < 0) ? null : l_Credentials.Substring(l_Colon + 1);
                    }
                }
            }
            AppUserNamePasswordValidator l_Validator = (AppUserNamePasswordValidator)OperationContext.Current.Host.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator;
            l_Validator.ValidateOperation(l_Username, l_Password, _OperationNeededPermissions, _OperationNeededRight);
            return null;
        }
    }
}
