namespace SyreVan.MedianaPanel {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckMessage", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class CheckMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string messageid;
        
        public CheckMessageRequest() {
        }
        
        public CheckMessageRequest(string user, string pass, string messageid) {
            this.user = user;
            this.pass = pass;
            this.messageid = messageid;
        }
    }
}
