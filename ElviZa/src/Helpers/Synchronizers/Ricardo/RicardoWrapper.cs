/*
 * Declares a Ricardo client wrapper tied to a SecurityServiceClient and a RicardoSynchronizer,
 * alongside a WCF endpoint behavior. In the wrapper, the constructor does not store its argument,
 * and Login and Logout return true without any service call. GetOrders returns null. Each of the
 * endpoint behavior's four IEndpointBehavior methods has an empty body, so attaching it changes
 * neither the binding parameters, the client runtime nor the dispatcher.
 */
using ElviZa.Ricardo;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Windows.Forms;

namespace ElviZa.Helpers.Synchronizers.Ricardo
{
    class RicardoWrapper
    {
        private SecurityServiceClient webService { get; set; }
        private RicardoSynchronizer _Synchronizer { get; set; }

        public RicardoWrapper(RicardoSynchronizer x_Synchronizer)
        {
        }

        public bool Login()
        {
            return true;
        }

        public bool Logout()
        {
            return true;
        }

        public string GetOrders()
        {
            return null;
        }
    }

    /// <summary>
    ///     Work around which makes calls to method deadlock (communication) if ConcurrencyMode is Multiple
    ///     http://stackoverflow.com/questions/8010592/wcf-callbackbehavior-concurrencymode-multiple-doesnt-prevent-test-deadlock-bet/8012383#8012383
    /// </summary>
    public class EndpointBehavior : IEndpointBehavior
    {
        private CallbackBehaviorAttribute innerCallbackBehavior;

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
