// The SMS panel's service contract and the messages the first commit's smsserverPortTypeClient uses but lacks,
// written in the generated style of the request classes beside them (CheckMessageRequest...).
namespace SyreVan.MedianaPanel {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://ippanel.com/class/sms/wsdlservice/server.php", ConfigurationName="MedianaPanel.smsserverPortType")]
    public interface smsserverPortType {
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#SendSMS", ReplyAction="*")]
        SyreVan.MedianaPanel.SendSMSResponse SendSMS(SyreVan.MedianaPanel.SendSMSRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#SendSMS", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendSMSResponse> SendSMSAsync(SyreVan.MedianaPanel.SendSMSRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#SendSMSV2", ReplyAction="*")]
        SyreVan.MedianaPanel.SendSMSV2Response SendSMSV2(SyreVan.MedianaPanel.SendSMSV2Request request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#SendSMSV2", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendSMSV2Response> SendSMSV2Async(SyreVan.MedianaPanel.SendSMSV2Request request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetCredit", ReplyAction="*")]
        SyreVan.MedianaPanel.GetCreditResponse GetCredit(SyreVan.MedianaPanel.GetCreditRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetCredit", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetCreditResponse> GetCreditAsync(SyreVan.MedianaPanel.GetCreditRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetStatus", ReplyAction="*")]
        SyreVan.MedianaPanel.GetStatusResponse GetStatus(SyreVan.MedianaPanel.GetStatusRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetStatusResponse> GetStatusAsync(SyreVan.MedianaPanel.GetStatusRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#deleteperiod", ReplyAction="*")]
        SyreVan.MedianaPanel.deleteperiodResponse deleteperiod(SyreVan.MedianaPanel.deleteperiodRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#deleteperiod", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.deleteperiodResponse> deleteperiodAsync(SyreVan.MedianaPanel.deleteperiodRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#sendvoice", ReplyAction="*")]
        SyreVan.MedianaPanel.sendvoiceResponse sendvoice(SyreVan.MedianaPanel.sendvoiceRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#sendvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.sendvoiceResponse> sendvoiceAsync(SyreVan.MedianaPanel.sendvoiceRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetLines", ReplyAction="*")]
        SyreVan.MedianaPanel.GetLinesResponse GetLines(SyreVan.MedianaPanel.GetLinesRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetLines", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetLinesResponse> GetLinesAsync(SyreVan.MedianaPanel.GetLinesRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#inboxlist", ReplyAction="*")]
        SyreVan.MedianaPanel.inboxlistResponse inboxlist(SyreVan.MedianaPanel.inboxlistRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#inboxlist", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.inboxlistResponse> inboxlistAsync(SyreVan.MedianaPanel.inboxlistRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetDelivery", ReplyAction="*")]
        SyreVan.MedianaPanel.GetDeliveryResponse GetDelivery(SyreVan.MedianaPanel.GetDeliveryRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetDelivery", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetDeliveryResponse> GetDeliveryAsync(SyreVan.MedianaPanel.GetDeliveryRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetUsertime", ReplyAction="*")]
        SyreVan.MedianaPanel.GetUsertimeResponse GetUsertime(SyreVan.MedianaPanel.GetUsertimeRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetUsertime", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetUsertimeResponse> GetUsertimeAsync(SyreVan.MedianaPanel.GetUsertimeRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#CheckMessage", ReplyAction="*")]
        SyreVan.MedianaPanel.CheckMessageResponse CheckMessage(SyreVan.MedianaPanel.CheckMessageRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#CheckMessage", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.CheckMessageResponse> CheckMessageAsync(SyreVan.MedianaPanel.CheckMessageRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetTicketList", ReplyAction="*")]
        SyreVan.MedianaPanel.GetTicketListResponse GetTicketList(SyreVan.MedianaPanel.GetTicketListRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetTicketList", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetTicketListResponse> GetTicketListAsync(SyreVan.MedianaPanel.GetTicketListRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetTicketDetail", ReplyAction="*")]
        SyreVan.MedianaPanel.GetTicketDetailResponse GetTicketDetail(SyreVan.MedianaPanel.GetTicketDetailRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#GetTicketDetail", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetTicketDetailResponse> GetTicketDetailAsync(SyreVan.MedianaPanel.GetTicketDetailRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#AddTicket", ReplyAction="*")]
        SyreVan.MedianaPanel.AddTicketResponse AddTicket(SyreVan.MedianaPanel.AddTicketRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#AddTicket", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.AddTicketResponse> AddTicketAsync(SyreVan.MedianaPanel.AddTicketRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#AnswerTicket", ReplyAction="*")]
        SyreVan.MedianaPanel.AnswerTicketResponse AnswerTicket(SyreVan.MedianaPanel.AnswerTicketRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#AnswerTicket", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.AnswerTicketResponse> AnswerTicketAsync(SyreVan.MedianaPanel.AnswerTicketRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#SendQuickSMS", ReplyAction="*")]
        SyreVan.MedianaPanel.SendQuickSMSResponse SendQuickSMS(SyreVan.MedianaPanel.SendQuickSMSRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#SendQuickSMS", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendQuickSMSResponse> SendQuickSMSAsync(SyreVan.MedianaPanel.SendQuickSMSRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#sendPatternSms", ReplyAction="*")]
        SyreVan.MedianaPanel.sendPatternSmsResponse sendPatternSms(SyreVan.MedianaPanel.sendPatternSmsRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="https://ippanel.com/class/sms/wsdlservice/server.php#sendPatternSms", ReplyAction="*")]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.sendPatternSmsResponse> sendPatternSmsAsync(SyreVan.MedianaPanel.sendPatternSmsRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMS", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class SendSMSRequest {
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
        public SendSMSRequest() { }
        public SendSMSRequest(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op) {
            this.fromNum = fromNum;
            this.toNum = toNum;
            this.messageContent = messageContent;
            this.user = user;
            this.pass = pass;
            this.time = time;
            this.op = op;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class SendSMSResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public SendSMSResponse() { }
        public SendSMSResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSV2", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class SendSMSV2Request {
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
        public SendSMSV2Request() { }
        public SendSMSV2Request(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op) {
            this.fromNum = fromNum;
            this.toNum = toNum;
            this.messageContent = messageContent;
            this.user = user;
            this.pass = pass;
            this.time = time;
            this.op = op;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendSMSV2Response", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class SendSMSV2Response {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public SendSMSV2Response() { }
        public SendSMSV2Response(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCredit", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetCreditRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        public GetCreditRequest() { }
        public GetCreditRequest(string user, string pass) {
            this.user = user;
            this.pass = pass;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCreditResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetCreditResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetCreditResponse() { }
        public GetCreditResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatus", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetStatusRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string batchid;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string[] unique_ids;
        public GetStatusRequest() { }
        public GetStatusRequest(string user, string pass, string batchid, string[] unique_ids) {
            this.user = user;
            this.pass = pass;
            this.batchid = batchid;
            this.unique_ids = unique_ids;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetStatusResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetStatusResponse() { }
        public GetStatusResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteperiod", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class deleteperiodRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string bulkid;
        public deleteperiodRequest() { }
        public deleteperiodRequest(string user, string pass, string bulkid) {
            this.user = user;
            this.pass = pass;
            this.bulkid = bulkid;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteperiodResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class deleteperiodResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public deleteperiodResponse() { }
        public deleteperiodResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendvoice", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class sendvoiceRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string repeat;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string time;
        public sendvoiceRequest() { }
        public sendvoiceRequest(string user, string pass, string repeat, string time) {
            this.user = user;
            this.pass = pass;
            this.repeat = repeat;
            this.time = time;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendvoiceResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class sendvoiceResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public sendvoiceResponse() { }
        public sendvoiceResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLines", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetLinesRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        public GetLinesRequest() { }
        public GetLinesRequest(string user, string pass) {
            this.user = user;
            this.pass = pass;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLinesResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetLinesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetLinesResponse() { }
        public GetLinesResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="inboxlist", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class inboxlistRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        public inboxlistRequest() { }
        public inboxlistRequest(string user, string pass) {
            this.user = user;
            this.pass = pass;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="inboxlistResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class inboxlistResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public inboxlistResponse() { }
        public inboxlistResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetDeliveryResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetDeliveryResponse() { }
        public GetDeliveryResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsertime", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetUsertimeRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        public GetUsertimeRequest() { }
        public GetUsertimeRequest(string user, string pass) {
            this.user = user;
            this.pass = pass;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsertimeResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetUsertimeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetUsertimeResponse() { }
        public GetUsertimeResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckMessageResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class CheckMessageResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public CheckMessageResponse() { }
        public CheckMessageResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketList", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetTicketListRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string pass;
        public GetTicketListRequest() { }
        public GetTicketListRequest(string user, string pass) {
            this.user = user;
            this.pass = pass;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketListResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetTicketListResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetTicketListResponse() { }
        public GetTicketListResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketDetailResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class GetTicketDetailResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public GetTicketDetailResponse() { }
        public GetTicketDetailResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddTicketResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class AddTicketResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public AddTicketResponse() { }
        public AddTicketResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AnswerTicketResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class AnswerTicketResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public AnswerTicketResponse() { }
        public AnswerTicketResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendQuickSMSResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class SendQuickSMSResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public SendQuickSMSResponse() { }
        public SendQuickSMSResponse(string @return) {
            this.@return = @return;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendPatternSms", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class sendPatternSmsRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string fromNum;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public string toNum;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
        public string user;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
        public string pass;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
        public string pattern_code;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
        public string input_data;
        public sendPatternSmsRequest() { }
        public sendPatternSmsRequest(string fromNum, string toNum, string user, string pass, string pattern_code, string input_data) {
            this.fromNum = fromNum;
            this.toNum = toNum;
            this.user = user;
            this.pass = pass;
            this.pattern_code = pattern_code;
            this.input_data = input_data;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendPatternSmsResponse", WrapperNamespace="https://ippanel.com/class/sms/wsdlservice/server.php", IsWrapped=true)]
    public partial class sendPatternSmsResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public string @return;
        public sendPatternSmsResponse() { }
        public sendPatternSmsResponse(string @return) {
            this.@return = @return;
        }
    }
}
