using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ComponentModel;
namespace ElviZa.HermesWebservice {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "propsGetCollectionOrdersResponse", WrapperNamespace = "http://hermes_api.service.hlg.de", IsWrapped = true)]
    public class propsGetCollectionOrdersResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://hermes_api.service.hlg.de", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public ListOfPropsCollectionOrders propsGetCollectionOrdersReturn;

        public propsGetCollectionOrdersResponse() {
        }

        public propsGetCollectionOrdersResponse(ListOfPropsCollectionOrders propsGetCollectionOrdersReturn) {
            this.propsGetCollectionOrdersReturn = propsGetCollectionOrdersReturn;
        }
    }
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProPSClient : System.ServiceModel.ClientBase<ProPS>, ProPS {
        public ProPSClient() {
        }

        public ProPSClient(string endpointConfigurationName) :
            base(endpointConfigurationName) {
        }

        public ProPSClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public ProPSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress) {
        }

        public ProPSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsGetPropsOrdersResponse ProPS.propsGetPropsOrders(propsGetPropsOrders1 request) {
            return base.Channel.propsGetPropsOrders(request);
        }

        public ListOfPropsOrders propsGetPropsOrders(string UserToken, propsGetPropsOrders propsGetPropsOrders1) {
            ElviZa.HermesWebservice.propsGetPropsOrders1 inValue = new ElviZa.HermesWebservice.propsGetPropsOrders1(UserToken, propsGetPropsOrders1);
            ElviZa.HermesWebservice.propsGetPropsOrdersResponse retVal = ((ProPS)(this)).propsGetPropsOrders(inValue);
            return retVal.propsGetPropsOrdersReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsProductlnformationResponse ProPS.propsProductlnformation(propsProductlnformation request) {
            return base.Channel.propsProductlnformation(request);
        }

        public ListOfProductInfos propsProductlnformation() {
            ElviZa.HermesWebservice.propsProductlnformation inValue = new ElviZa.HermesWebservice.propsProductlnformation();
            ElviZa.HermesWebservice.propsProductlnformationResponse retVal = ((ProPS)(this)).propsProductlnformation(inValue);
            return retVal.propsProductlnformationReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrderSaveAndPrintLabelJpegResponse ProPS.propsOrderSaveAndPrintLabelJpeg(propsOrderSaveAndPrintLabelJpeg1 request) {
            return base.Channel.propsOrderSaveAndPrintLabelJpeg(request);
        }

        public ShippingLabelJpeg propsOrderSaveAndPrintLabelJpeg(string UserToken, propsOrderSaveAndPrintLabelJpeg propsOrderSaveAndPrintLabelJpeg1) {
            ElviZa.HermesWebservice.propsOrderSaveAndPrintLabelJpeg1 inValue = new ElviZa.HermesWebservice.propsOrderSaveAndPrintLabelJpeg1(UserToken, propsOrderSaveAndPrintLabelJpeg1);
            ElviZa.HermesWebservice.propsOrderSaveAndPrintLabelJpegResponse retVal = ((ProPS)(this)).propsOrderSaveAndPrintLabelJpeg(inValue);
            return retVal.propsOrderSaveAndPrintLabelJpegReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsGetPropsOrderResponse ProPS.propsGetPropsOrder(propsGetPropsOrder1 request) {
            return base.Channel.propsGetPropsOrder(request);
        }

        public PropsOrderLong propsGetPropsOrder(string UserToken, propsGetPropsOrder propsGetPropsOrder1) {
            ElviZa.HermesWebservice.propsGetPropsOrder1 inValue = new ElviZa.HermesWebservice.propsGetPropsOrder1(UserToken, propsGetPropsOrder1);
            ElviZa.HermesWebservice.propsGetPropsOrderResponse retVal = ((ProPS)(this)).propsGetPropsOrder(inValue);
            return retVal.propsGetPropsOrderReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsCollectionRequestResponse ProPS.propsCollectionRequest(propsCollectionRequest1 request) {
            return base.Channel.propsCollectionRequest(request);
        }

        public string propsCollectionRequest(string UserToken, propsCollectionRequest propsCollectionRequest1) {
            ElviZa.HermesWebservice.propsCollectionRequest1 inValue = new ElviZa.HermesWebservice.propsCollectionRequest1(UserToken, propsCollectionRequest1);
            ElviZa.HermesWebservice.propsCollectionRequestResponse retVal = ((ProPS)(this)).propsCollectionRequest(inValue);
            return retVal.propsCollectionRequestReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsReadShipmentStatusResponse ProPS.propsReadShipmentStatus(propsReadShipmentStatus request) {
            return base.Channel.propsReadShipmentStatus(request);
        }

        public ShippingStatus propsReadShipmentStatus(string shippingId) {
            ElviZa.HermesWebservice.propsReadShipmentStatus inValue = new ElviZa.HermesWebservice.propsReadShipmentStatus(shippingId);
            ElviZa.HermesWebservice.propsReadShipmentStatusResponse retVal = ((ProPS)(this)).propsReadShipmentStatus(inValue);
            return retVal.propsReadShipmentStatusReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrderPrintLabelPdfResponse ProPS.propsOrderPrintLabelPdf(propsOrderPrintLabelPdf1 request) {
            return base.Channel.propsOrderPrintLabelPdf(request);
        }

        public ShippingLabelPdf propsOrderPrintLabelPdf(string UserToken, propsOrderPrintLabelPdf propsOrderPrintLabelPdf1) {
            ElviZa.HermesWebservice.propsOrderPrintLabelPdf1 inValue = new ElviZa.HermesWebservice.propsOrderPrintLabelPdf1(UserToken, propsOrderPrintLabelPdf1);
            ElviZa.HermesWebservice.propsOrderPrintLabelPdfResponse retVal = ((ProPS)(this)).propsOrderPrintLabelPdf(inValue);
            return retVal.propsOrderPrintLabelPdfReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsCheckAvailabilityResponse ProPS.propsCheckAvailability(propsCheckAvailability request) {
            return base.Channel.propsCheckAvailability(request);
        }

        public string propsCheckAvailability() {
            ElviZa.HermesWebservice.propsCheckAvailability inValue = new ElviZa.HermesWebservice.propsCheckAvailability();
            ElviZa.HermesWebservice.propsCheckAvailabilityResponse retVal = ((ProPS)(this)).propsCheckAvailability(inValue);
            return retVal.propsCheckAvailabilityReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrderSaveResponse ProPS.propsOrderSave(propsOrderSave1 request) {
            return base.Channel.propsOrderSave(request);
        }

        public string propsOrderSave(string UserToken, propsOrderSave propsOrderSave1) {
            ElviZa.HermesWebservice.propsOrderSave1 inValue = new ElviZa.HermesWebservice.propsOrderSave1(UserToken, propsOrderSave1);
            ElviZa.HermesWebservice.propsOrderSaveResponse retVal = ((ProPS)(this)).propsOrderSave(inValue);
            return retVal.propsOrderSaveReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrdersPrintLabelsPdfResponse ProPS.propsOrdersPrintLabelsPdf(propsOrdersPrintLabelsPdf1 request) {
            return base.Channel.propsOrdersPrintLabelsPdf(request);
        }

        public MultipleShippingLabelsPdf propsOrdersPrintLabelsPdf(string UserToken, propsOrdersPrintLabelsPdf propsOrdersPrintLabelsPdf1) {
            ElviZa.HermesWebservice.propsOrdersPrintLabelsPdf1 inValue = new ElviZa.HermesWebservice.propsOrdersPrintLabelsPdf1(UserToken, propsOrdersPrintLabelsPdf1);
            ElviZa.HermesWebservice.propsOrdersPrintLabelsPdfResponse retVal = ((ProPS)(this)).propsOrdersPrintLabelsPdf(inValue);
            return retVal.propsOrdersPrintLabelsPdfReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsCollectionCancelResponse ProPS.propsCollectionCancel(propsCollectionCancel1 request) {
            return base.Channel.propsCollectionCancel(request);
        }

        public bool propsCollectionCancel(string UserToken, propsCollectionCancel propsCollectionCancel1) {
            ElviZa.HermesWebservice.propsCollectionCancel1 inValue = new ElviZa.HermesWebservice.propsCollectionCancel1(UserToken, propsCollectionCancel1);
            ElviZa.HermesWebservice.propsCollectionCancelResponse retVal = ((ProPS)(this)).propsCollectionCancel(inValue);
            return retVal.propsCollectionCancelReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsUserLoginResponse ProPS.propsUserLogin(propsUserLogin request) {
            return base.Channel.propsUserLogin(request);
        }

        public string propsUserLogin(ElviZa.HermesWebservice.HermesLogin login) {
            ElviZa.HermesWebservice.propsUserLogin inValue = new ElviZa.HermesWebservice.propsUserLogin(login);
            ElviZa.HermesWebservice.propsUserLoginResponse retVal = ((ProPS)(this)).propsUserLogin(inValue);
            return retVal.propsUserLoginReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrderSaveAndPrintLabelPdfResponse ProPS.propsOrderSaveAndPrintLabelPdf(propsOrderSaveAndPrintLabelPdf1 request) {
            return base.Channel.propsOrderSaveAndPrintLabelPdf(request);
        }

        public ShippingLabelPdf propsOrderSaveAndPrintLabelPdf(string UserToken, propsOrderSaveAndPrintLabelPdf propsOrderSaveAndPrintLabelPdf1) {
            ElviZa.HermesWebservice.propsOrderSaveAndPrintLabelPdf1 inValue = new ElviZa.HermesWebservice.propsOrderSaveAndPrintLabelPdf1(UserToken, propsOrderSaveAndPrintLabelPdf1);
            ElviZa.HermesWebservice.propsOrderSaveAndPrintLabelPdfResponse retVal = ((ProPS)(this)).propsOrderSaveAndPrintLabelPdf(inValue);
            return retVal.propsOrderSaveAndPrintLabelPdfReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsListOfProductsATGResponse ProPS.propsListOfProductsATG(propsListOfProductsATG1 request) {
            return base.Channel.propsListOfProductsATG(request);
        }

        public ListOfProducts propsListOfProductsATG(string UserToken, propsListOfProductsATG propsListOfProductsATG1) {
            ElviZa.HermesWebservice.propsListOfProductsATG1 inValue = new ElviZa.HermesWebservice.propsListOfProductsATG1(UserToken, propsListOfProductsATG1);
            ElviZa.HermesWebservice.propsListOfProductsATGResponse retVal = ((ProPS)(this)).propsListOfProductsATG(inValue);
            return retVal.propsListOfProductsATGReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrderPrintLabelJpegResponse ProPS.propsOrderPrintLabelJpeg(propsOrderPrintLabelJpeg1 request) {
            return base.Channel.propsOrderPrintLabelJpeg(request);
        }

        public ShippingLabelJpeg propsOrderPrintLabelJpeg(string UserToken, propsOrderPrintLabelJpeg propsOrderPrintLabelJpeg1) {
            ElviZa.HermesWebservice.propsOrderPrintLabelJpeg1 inValue = new ElviZa.HermesWebservice.propsOrderPrintLabelJpeg1(UserToken, propsOrderPrintLabelJpeg1);
            ElviZa.HermesWebservice.propsOrderPrintLabelJpegResponse retVal = ((ProPS)(this)).propsOrderPrintLabelJpeg(inValue);
            return retVal.propsOrderPrintLabelJpegReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsOrderDeleteResponse ProPS.propsOrderDelete(propsOrderDelete1 request) {
            return base.Channel.propsOrderDelete(request);
        }

        public bool propsOrderDelete(string UserToken, propsOrderDelete propsOrderDelete1) {
            ElviZa.HermesWebservice.propsOrderDelete1 inValue = new ElviZa.HermesWebservice.propsOrderDelete1(UserToken, propsOrderDelete1);
            ElviZa.HermesWebservice.propsOrderDeleteResponse retVal = ((ProPS)(this)).propsOrderDelete(inValue);
            return retVal.propsOrderDeleteReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsImportOrdersResponse ProPS.propsImportOrders(propsImportOrders1 request) {
            return base.Channel.propsImportOrders(request);
        }

        public ImportResult propsImportOrders(string UserToken, propsImportOrders propsImportOrders1) {
            ElviZa.HermesWebservice.propsImportOrders1 inValue = new ElviZa.HermesWebservice.propsImportOrders1(UserToken, propsImportOrders1);
            ElviZa.HermesWebservice.propsImportOrdersResponse retVal = ((ProPS)(this)).propsImportOrders(inValue);
            return retVal.propsImportOrdersReturn;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        propsGetCollectionOrdersResponse ProPS.propsGetCollectionOrders(propsGetCollectionOrders1 request) {
            return base.Channel.propsGetCollectionOrders(request);
        }

        public ListOfPropsCollectionOrders propsGetCollectionOrders(string UserToken, propsGetCollectionOrders propsGetCollectionOrders1) {
            ElviZa.HermesWebservice.propsGetCollectionOrders1 inValue = new ElviZa.HermesWebservice.propsGetCollectionOrders1(UserToken, propsGetCollectionOrders1);
            ElviZa.HermesWebservice.propsGetCollectionOrdersResponse retVal = ((ProPS)(this)).propsGetCollectionOrders(inValue);
            return retVal.propsGetCollectionOrdersReturn;
        }
    }
}
