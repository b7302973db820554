namespace SyreVan.MedianaPanel {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendQuickSMS", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class SendQuickSMSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string fromNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string toNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string messageContent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string time;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string op;
        
        public SendQuickSMSRequest() {
        }

        public SendQuickSMSRequest(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op) {
            this.fromNum = fromNum;
            this.toNum = toNum;
            this.messageContent = messageContent;
            this.user = user;
            this.pass = pass;
            this.time = time;
            this.op = op;
        }
    }
}
