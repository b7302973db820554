using System.ComponentModel;
using System.ServiceModel;

namespace SyreVan.MedianaPanel
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class smsserverPortTypeClient : System.ServiceModel.ClientBase<smsserverPortType>, smsserverPortType
    {
        
        public smsserverPortTypeClient()
        {
        }
        
        public smsserverPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public smsserverPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public smsserverPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public smsserverPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.SendSMSResponse SyreVan.MedianaPanel.smsserverPortType.SendSMS(SyreVan.MedianaPanel.SendSMSRequest request)
        {
            return base.Channel.SendSMS(request);
        }
        
        public string SendSMS(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op)
        {
            SyreVan.MedianaPanel.SendSMSRequest inValue = new SyreVan.MedianaPanel.SendSMSRequest();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.messageContent = messageContent;
            inValue.user = user;
            inValue.pass = pass;
            inValue.time = time;
            inValue.op = op;
            SyreVan.MedianaPanel.SendSMSResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).SendSMS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendSMSResponse> SyreVan.MedianaPanel.smsserverPortType.SendSMSAsync(SyreVan.MedianaPanel.SendSMSRequest request)
        {
            return base.Channel.SendSMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendSMSResponse> SendSMSAsync(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op)
        {
            SyreVan.MedianaPanel.SendSMSRequest inValue = new SyreVan.MedianaPanel.SendSMSRequest();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.messageContent = messageContent;
            inValue.user = user;
            inValue.pass = pass;
            inValue.time = time;
            inValue.op = op;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).SendSMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.SendSMSV2Response SyreVan.MedianaPanel.smsserverPortType.SendSMSV2(SyreVan.MedianaPanel.SendSMSV2Request request)
        {
            return base.Channel.SendSMSV2(request);
        }

        public string SendSMSV2(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op)
        {
            SyreVan.MedianaPanel.SendSMSV2Request inValue = new SyreVan.MedianaPanel.SendSMSV2Request();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.messageContent = messageContent;
            inValue.user = user;
            inValue.pass = pass;
            inValue.time = time;
            inValue.op = op;
            SyreVan.MedianaPanel.SendSMSV2Response retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).SendSMSV2(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendSMSV2Response> SyreVan.MedianaPanel.smsserverPortType.SendSMSV2Async(SyreVan.MedianaPanel.SendSMSV2Request request)
        {
            return base.Channel.SendSMSV2Async(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendSMSV2Response> SendSMSV2Async(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op)
        {
            SyreVan.MedianaPanel.SendSMSV2Request inValue = new SyreVan.MedianaPanel.SendSMSV2Request();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.messageContent = messageContent;
            inValue.user = user;
            inValue.pass = pass;
            inValue.time = time;
            inValue.op = op;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).SendSMSV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetCreditResponse SyreVan.MedianaPanel.smsserverPortType.GetCredit(SyreVan.MedianaPanel.GetCreditRequest request)
        {
            return base.Channel.GetCredit(request);
        }
        
        public string GetCredit(string user, string pass)
        {
            SyreVan.MedianaPanel.GetCreditRequest inValue = new SyreVan.MedianaPanel.GetCreditRequest();
            inValue.user = user;
            inValue.pass = pass;
            SyreVan.MedianaPanel.GetCreditResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetCredit(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetCreditResponse> SyreVan.MedianaPanel.smsserverPortType.GetCreditAsync(SyreVan.MedianaPanel.GetCreditRequest request)
        {
            return base.Channel.GetCreditAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetCreditResponse> GetCreditAsync(string user, string pass)
        {
            SyreVan.MedianaPanel.GetCreditRequest inValue = new SyreVan.MedianaPanel.GetCreditRequest();
            inValue.user = user;
            inValue.pass = pass;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetCreditAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetStatusResponse SyreVan.MedianaPanel.smsserverPortType.GetStatus(SyreVan.MedianaPanel.GetStatusRequest request)
        {
            return base.Channel.GetStatus(request);
        }
        
        public string GetStatus(string user, string pass, string batchid, string[] unique_ids)
        {
            SyreVan.MedianaPanel.GetStatusRequest inValue = new SyreVan.MedianaPanel.GetStatusRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.batchid = batchid;
            inValue.unique_ids = unique_ids;
            SyreVan.MedianaPanel.GetStatusResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetStatus(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetStatusResponse> SyreVan.MedianaPanel.smsserverPortType.GetStatusAsync(SyreVan.MedianaPanel.GetStatusRequest request)
        {
            return base.Channel.GetStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetStatusResponse> GetStatusAsync(string user, string pass, string batchid, string[] unique_ids)
        {
            SyreVan.MedianaPanel.GetStatusRequest inValue = new SyreVan.MedianaPanel.GetStatusRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.batchid = batchid;
            inValue.unique_ids = unique_ids;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.deleteperiodResponse SyreVan.MedianaPanel.smsserverPortType.deleteperiod(SyreVan.MedianaPanel.deleteperiodRequest request)
        {
            return base.Channel.deleteperiod(request);
        }
        
        public string deleteperiod(string user, string pass, string bulkid)
        {
            SyreVan.MedianaPanel.deleteperiodRequest inValue = new SyreVan.MedianaPanel.deleteperiodRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.bulkid = bulkid;
            SyreVan.MedianaPanel.deleteperiodResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).deleteperiod(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.deleteperiodResponse> SyreVan.MedianaPanel.smsserverPortType.deleteperiodAsync(SyreVan.MedianaPanel.deleteperiodRequest request)
        {
            return base.Channel.deleteperiodAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.deleteperiodResponse> deleteperiodAsync(string user, string pass, string bulkid)
        {
            SyreVan.MedianaPanel.deleteperiodRequest inValue = new SyreVan.MedianaPanel.deleteperiodRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.bulkid = bulkid;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).deleteperiodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.sendvoiceResponse SyreVan.MedianaPanel.smsserverPortType.sendvoice(SyreVan.MedianaPanel.sendvoiceRequest request)
        {
            return base.Channel.sendvoice(request);
        }
        
        public string sendvoice(string user, string pass, string repeat, string time)
        {
            SyreVan.MedianaPanel.sendvoiceRequest inValue = new SyreVan.MedianaPanel.sendvoiceRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.repeat = repeat;
            inValue.time = time;
            SyreVan.MedianaPanel.sendvoiceResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).sendvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.sendvoiceResponse> SyreVan.MedianaPanel.smsserverPortType.sendvoiceAsync(SyreVan.MedianaPanel.sendvoiceRequest request)
        {
            return base.Channel.sendvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.sendvoiceResponse> sendvoiceAsync(string user, string pass, string repeat, string time)
        {
            SyreVan.MedianaPanel.sendvoiceRequest inValue = new SyreVan.MedianaPanel.sendvoiceRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.repeat = repeat;
            inValue.time = time;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).sendvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetLinesResponse SyreVan.MedianaPanel.smsserverPortType.GetLines(SyreVan.MedianaPanel.GetLinesRequest request)
        {
            return base.Channel.GetLines(request);
        }
        
        public string GetLines(string user, string pass)
        {
            SyreVan.MedianaPanel.GetLinesRequest inValue = new SyreVan.MedianaPanel.GetLinesRequest();
            inValue.user = user;
            inValue.pass = pass;
            SyreVan.MedianaPanel.GetLinesResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetLines(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetLinesResponse> SyreVan.MedianaPanel.smsserverPortType.GetLinesAsync(SyreVan.MedianaPanel.GetLinesRequest request)
        {
            return base.Channel.GetLinesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetLinesResponse> GetLinesAsync(string user, string pass)
        {
            SyreVan.MedianaPanel.GetLinesRequest inValue = new SyreVan.MedianaPanel.GetLinesRequest();
            inValue.user = user;
            inValue.pass = pass;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetLinesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.inboxlistResponse SyreVan.MedianaPanel.smsserverPortType.inboxlist(SyreVan.MedianaPanel.inboxlistRequest request)
        {
            return base.Channel.inboxlist(request);
        }
        
        public string inboxlist(string user, string pass)
        {
            SyreVan.MedianaPanel.inboxlistRequest inValue = new SyreVan.MedianaPanel.inboxlistRequest();
            inValue.user = user;
            inValue.pass = pass;
            SyreVan.MedianaPanel.inboxlistResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).inboxlist(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.inboxlistResponse> SyreVan.MedianaPanel.smsserverPortType.inboxlistAsync(SyreVan.MedianaPanel.inboxlistRequest request)
        {
            return base.Channel.inboxlistAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.inboxlistResponse> inboxlistAsync(string user, string pass)
        {
            SyreVan.MedianaPanel.inboxlistRequest inValue = new SyreVan.MedianaPanel.inboxlistRequest();
            inValue.user = user;
            inValue.pass = pass;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).inboxlistAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetDeliveryResponse SyreVan.MedianaPanel.smsserverPortType.GetDelivery(SyreVan.MedianaPanel.GetDeliveryRequest request)
        {
            return base.Channel.GetDelivery(request);
        }
        
        public string GetDelivery(string user, string pass, string uniqid)
        {
            SyreVan.MedianaPanel.GetDeliveryRequest inValue = new SyreVan.MedianaPanel.GetDeliveryRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.uniqid = uniqid;
            SyreVan.MedianaPanel.GetDeliveryResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetDelivery(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetDeliveryResponse> SyreVan.MedianaPanel.smsserverPortType.GetDeliveryAsync(SyreVan.MedianaPanel.GetDeliveryRequest request)
        {
            return base.Channel.GetDeliveryAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetDeliveryResponse> GetDeliveryAsync(string user, string pass, string uniqid)
        {
            SyreVan.MedianaPanel.GetDeliveryRequest inValue = new SyreVan.MedianaPanel.GetDeliveryRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.uniqid = uniqid;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetDeliveryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetUsertimeResponse SyreVan.MedianaPanel.smsserverPortType.GetUsertime(SyreVan.MedianaPanel.GetUsertimeRequest request)
        {
            return base.Channel.GetUsertime(request);
        }
        
        public string GetUsertime(string user, string pass)
        {
            SyreVan.MedianaPanel.GetUsertimeRequest inValue = new SyreVan.MedianaPanel.GetUsertimeRequest();
            inValue.user = user;
            inValue.pass = pass;
            SyreVan.MedianaPanel.GetUsertimeResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetUsertime(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetUsertimeResponse> SyreVan.MedianaPanel.smsserverPortType.GetUsertimeAsync(SyreVan.MedianaPanel.GetUsertimeRequest request)
        {
            return base.Channel.GetUsertimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetUsertimeResponse> GetUsertimeAsync(string user, string pass)
        {
            SyreVan.MedianaPanel.GetUsertimeRequest inValue = new SyreVan.MedianaPanel.GetUsertimeRequest();
            inValue.user = user;
            inValue.pass = pass;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetUsertimeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.CheckMessageResponse SyreVan.MedianaPanel.smsserverPortType.CheckMessage(SyreVan.MedianaPanel.CheckMessageRequest request)
        {
            return base.Channel.CheckMessage(request);
        }
        
        public string CheckMessage(string user, string pass, string messageid)
        {
            SyreVan.MedianaPanel.CheckMessageRequest inValue = new SyreVan.MedianaPanel.CheckMessageRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.messageid = messageid;
            SyreVan.MedianaPanel.CheckMessageResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).CheckMessage(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.CheckMessageResponse> SyreVan.MedianaPanel.smsserverPortType.CheckMessageAsync(SyreVan.MedianaPanel.CheckMessageRequest request)
        {
            return base.Channel.CheckMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.CheckMessageResponse> CheckMessageAsync(string user, string pass, string messageid)
        {
            SyreVan.MedianaPanel.CheckMessageRequest inValue = new SyreVan.MedianaPanel.CheckMessageRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.messageid = messageid;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).CheckMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetTicketListResponse SyreVan.MedianaPanel.smsserverPortType.GetTicketList(SyreVan.MedianaPanel.GetTicketListRequest request)
        {
            return base.Channel.GetTicketList(request);
        }
        
        public string GetTicketList(string user, string pass)
        {
            SyreVan.MedianaPanel.GetTicketListRequest inValue = new SyreVan.MedianaPanel.GetTicketListRequest();
            inValue.user = user;
            inValue.pass = pass;
            SyreVan.MedianaPanel.GetTicketListResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetTicketList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetTicketListResponse> SyreVan.MedianaPanel.smsserverPortType.GetTicketListAsync(SyreVan.MedianaPanel.GetTicketListRequest request)
        {
            return base.Channel.GetTicketListAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetTicketListResponse> GetTicketListAsync(string user, string pass)
        {
            SyreVan.MedianaPanel.GetTicketListRequest inValue = new SyreVan.MedianaPanel.GetTicketListRequest();
            inValue.user = user;
            inValue.pass = pass;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetTicketListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.GetTicketDetailResponse SyreVan.MedianaPanel.smsserverPortType.GetTicketDetail(SyreVan.MedianaPanel.GetTicketDetailRequest request)
        {
            return base.Channel.GetTicketDetail(request);
        }
        
        public string GetTicketDetail(string user, string pass, string ticket_id)
        {
            SyreVan.MedianaPanel.GetTicketDetailRequest inValue = new SyreVan.MedianaPanel.GetTicketDetailRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.ticket_id = ticket_id;
            SyreVan.MedianaPanel.GetTicketDetailResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetTicketDetail(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetTicketDetailResponse> SyreVan.MedianaPanel.smsserverPortType.GetTicketDetailAsync(SyreVan.MedianaPanel.GetTicketDetailRequest request)
        {
            return base.Channel.GetTicketDetailAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.GetTicketDetailResponse> GetTicketDetailAsync(string user, string pass, string ticket_id)
        {
            SyreVan.MedianaPanel.GetTicketDetailRequest inValue = new SyreVan.MedianaPanel.GetTicketDetailRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.ticket_id = ticket_id;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).GetTicketDetailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.AddTicketResponse SyreVan.MedianaPanel.smsserverPortType.AddTicket(SyreVan.MedianaPanel.AddTicketRequest request)
        {
            return base.Channel.AddTicket(request);
        }
        
        public string AddTicket(string user, string pass, string subject, string description, string type, string importance, string sms_notification, string file, string page)
        {
            SyreVan.MedianaPanel.AddTicketRequest inValue = new SyreVan.MedianaPanel.AddTicketRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.subject = subject;
            inValue.description = description;
            inValue.type = type;
            inValue.importance = importance;
            inValue.sms_notification = sms_notification;
            inValue.file = file;
            inValue.page = page;
            SyreVan.MedianaPanel.AddTicketResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).AddTicket(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.AddTicketResponse> SyreVan.MedianaPanel.smsserverPortType.AddTicketAsync(SyreVan.MedianaPanel.AddTicketRequest request)
        {
            return base.Channel.AddTicketAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.AddTicketResponse> AddTicketAsync(string user, string pass, string subject, string description, string type, string importance, string sms_notification, string file, string page)
        {
            SyreVan.MedianaPanel.AddTicketRequest inValue = new SyreVan.MedianaPanel.AddTicketRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.subject = subject;
            inValue.description = description;
            inValue.type = type;
            inValue.importance = importance;
            inValue.sms_notification = sms_notification;
            inValue.file = file;
            inValue.page = page;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).AddTicketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.AnswerTicketResponse SyreVan.MedianaPanel.smsserverPortType.AnswerTicket(SyreVan.MedianaPanel.AnswerTicketRequest request)
        {
            return base.Channel.AnswerTicket(request);
        }
        
        public string AnswerTicket(string user, string pass, string ticket_id, string description, string file)
        {
            SyreVan.MedianaPanel.AnswerTicketRequest inValue = new SyreVan.MedianaPanel.AnswerTicketRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.ticket_id = ticket_id;
            inValue.description = description;
            inValue.file = file;
            SyreVan.MedianaPanel.AnswerTicketResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).AnswerTicket(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.AnswerTicketResponse> SyreVan.MedianaPanel.smsserverPortType.AnswerTicketAsync(SyreVan.MedianaPanel.AnswerTicketRequest request)
        {
            return base.Channel.AnswerTicketAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.AnswerTicketResponse> AnswerTicketAsync(string user, string pass, string ticket_id, string description, string file)
        {
            SyreVan.MedianaPanel.AnswerTicketRequest inValue = new SyreVan.MedianaPanel.AnswerTicketRequest();
            inValue.user = user;
            inValue.pass = pass;
            inValue.ticket_id = ticket_id;
            inValue.description = description;
            inValue.file = file;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).AnswerTicketAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.SendQuickSMSResponse SyreVan.MedianaPanel.smsserverPortType.SendQuickSMS(SyreVan.MedianaPanel.SendQuickSMSRequest request)
        {
            return base.Channel.SendQuickSMS(request);
        }
        
        public string SendQuickSMS(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op)
        {
            SyreVan.MedianaPanel.SendQuickSMSRequest inValue = new SyreVan.MedianaPanel.SendQuickSMSRequest();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.messageContent = messageContent;
            inValue.user = user;
            inValue.pass = pass;
            inValue.time = time;
            inValue.op = op;
            SyreVan.MedianaPanel.SendQuickSMSResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).SendQuickSMS(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendQuickSMSResponse> SyreVan.MedianaPanel.smsserverPortType.SendQuickSMSAsync(SyreVan.MedianaPanel.SendQuickSMSRequest request)
        {
            return base.Channel.SendQuickSMSAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.SendQuickSMSResponse> SendQuickSMSAsync(string fromNum, string toNum, string messageContent, string user, string pass, string time, string op)
        {
            SyreVan.MedianaPanel.SendQuickSMSRequest inValue = new SyreVan.MedianaPanel.SendQuickSMSRequest();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.messageContent = messageContent;
            inValue.user = user;
            inValue.pass = pass;
            inValue.time = time;
            inValue.op = op;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).SendQuickSMSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyreVan.MedianaPanel.sendPatternSmsResponse SyreVan.MedianaPanel.smsserverPortType.sendPatternSms(SyreVan.MedianaPanel.sendPatternSmsRequest request)
        {
            return base.Channel.sendPatternSms(request);
        }
        
        public string sendPatternSms(string fromNum, string toNum, string user, string pass, string pattern_code, string input_data)
        {
            SyreVan.MedianaPanel.sendPatternSmsRequest inValue = new SyreVan.MedianaPanel.sendPatternSmsRequest();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.user = user;
            inValue.pass = pass;
            inValue.pattern_code = pattern_code;
            inValue.input_data = input_data;
            SyreVan.MedianaPanel.sendPatternSmsResponse retVal = ((SyreVan.MedianaPanel.smsserverPortType)(this)).sendPatternSms(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SyreVan.MedianaPanel.sendPatternSmsResponse> SyreVan.MedianaPanel.smsserverPortType.sendPatternSmsAsync(SyreVan.MedianaPanel.sendPatternSmsRequest request)
        {
            return base.Channel.sendPatternSmsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SyreVan.MedianaPanel.sendPatternSmsResponse> sendPatternSmsAsync(string fromNum, string toNum, string user, string pass, string pattern_code, string input_data)
        {
            SyreVan.MedianaPanel.sendPatternSmsRequest inValue = new SyreVan.MedianaPanel.sendPatternSmsRequest();
            inValue.fromNum = fromNum;
            inValue.toNum = toNum;
            inValue.user = user;
            inValue.pass = pass;
            inValue.pattern_code = pattern_code;
            inValue.input_data = input_data;
            return ((SyreVan.MedianaPanel.smsserverPortType)(this)).sendPatternSmsAsync(inValue);
        }
    }
}
