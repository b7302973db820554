namespace SyreVan.MedianaPanel {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDelivery", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetDeliveryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string uniqid;
        
        public GetDeliveryRequest() {
        }
        
        public GetDeliveryRequest(string user, string pass, string uniqid) {
            this.user = user;
            this.pass = pass;
            this.uniqid = uniqid;
        }
    }
}
