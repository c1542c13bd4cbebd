using System;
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

        }

        //Normal properties
        public AppUsersPermissions Permissions { get; set; }
        /// <summary>
        /// Permissions and Right are read together and describe one requirement.
        /// </summary>
        public AppUsersAccessRight Right { get; set; }
    }

    //This type describes the operation behavior used for authorization and error handling purposes
    public class AppUserOperationAuthorizer : IOperationBehavior, IParameterInspector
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

        }

        /// <summary>
        /// WCF passes whatever this returns to AfterCall as correlationState, and a null return
        /// carries no state.
        /// </summary>
        public object BeforeCall(string operationName, object[] inputs)
        {
            return null;
        }
    }
}
