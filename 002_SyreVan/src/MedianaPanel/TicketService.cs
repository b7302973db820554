namespace SyreVan.MedianaPanel {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketDetail", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetTicketDetailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string ticket_id;
        
        public GetTicketDetailRequest() {
        }
        
        public GetTicketDetailRequest(string user, string pass, string ticket_id) {
            this.user = user;
            this.pass = pass;
            this.ticket_id = ticket_id;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTicket", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class AddTicketRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string subject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string importance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
        public string sms_notification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
        public string file;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
        public string page;
        
        public AddTicketRequest() {
        }
        
        public AddTicketRequest(string user, string pass, string subject, string description, string type, string importance, string sms_notification, string file, string page) {
            this.user = user;
            this.pass = pass;
            this.subject = subject;
            this.description = description;
            this.type = type;
            this.importance = importance;
            this.sms_notification = sms_notification;
            this.file = file;
            this.page = page;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnswerTicket", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class AnswerTicketRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string ticket_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string file;
        
        public AnswerTicketRequest() {
        }
        
        public AnswerTicketRequest(string user, string pass, string ticket_id, string description, string file) {
            this.user = user;
            this.pass = pass;
            this.ticket_id = ticket_id;
            this.description = description;
            this.file = file;
        }
    }
}
