namespace ElviZa.InternetMarkeRefund {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://oneclickforrefund.dpag.de/V3", ConfigurationName="InternetMarkeRefund.OneClickForRefundPortType")]
    public interface OneClickForRefundPortType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class OneClickForRefundPortTypeClient : System.ServiceModel.ClientBase<OneClickForRefundPortType>, OneClickForRefundPortType {
        
        public OneClickForRefundPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
    }
}
