namespace SyreVan.SyreVanWeb {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AccountantCommunicationSoapClient : System.ServiceModel.ClientBase<AccountantCommunicationSoap>, AccountantCommunicationSoap {
        
        public AccountantCommunicationSoapClient() {
        }
        
        public AccountantCommunicationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountantCommunicationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountantCommunicationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountantCommunicationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public long IsConnected() {
            return base.Channel.IsConnected();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        NeedsUpgradeResponse AccountantCommunicationSoap.NeedsUpgrade(NeedsUpgradeRequest request) {
            return base.Channel.NeedsUpgrade(request);
        }
        
        public bool NeedsUpgrade(
                    string serialNumber, 
                    int ownerId, 
                    int userId, 
                    string currentVersion, 
                    bool includeBeta, 
                    int sqlVersion, 
                    int messagesVersion, 
                    out string baseUrl, 
                    out int newerVersionCount, 
                    out int highImportantNewerVersionsCount, 
                    out string latestVersion, 
                    out string sql, 
                    out string newMessages, 
                    out string messageFiles, 
                    out string messageFileDates, 
                    out string showMessageFile, 
                    out string message, 
                    out string messageTitle) {
            NeedsUpgradeRequest inValue = new NeedsUpgradeRequest();
            inValue.Body = new NeedsUpgradeRequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.ownerId = ownerId;
            inValue.Body.userId = userId;
            inValue.Body.currentVersion = currentVersion;
            inValue.Body.includeBeta = includeBeta;
            inValue.Body.sqlVersion = sqlVersion;
            inValue.Body.messagesVersion = messagesVersion;
            NeedsUpgradeResponse retVal = ((AccountantCommunicationSoap)(this)).NeedsUpgrade(inValue);
            baseUrl = retVal.Body.baseUrl;
            newerVersionCount = retVal.Body.newerVersionCount;
            highImportantNewerVersionsCount = retVal.Body.highImportantNewerVersionsCount;
            latestVersion = retVal.Body.latestVersion;
            sql = retVal.Body.sql;
            newMessages = retVal.Body.newMessages;
            messageFiles = retVal.Body.messageFiles;
            messageFileDates = retVal.Body.messageFileDates;
            showMessageFile = retVal.Body.showMessageFile;
            message = retVal.Body.message;
            messageTitle = retVal.Body.messageTitle;
            return retVal.Body.NeedsUpgradeResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetConsumerInfoResponse AccountantCommunicationSoap.GetConsumerInfo(GetConsumerInfoRequest request) {
            return base.Channel.GetConsumerInfo(request);
        }
        
        public clPersonTrans GetConsumerInfo(string serial, int partner, out bool error) {
            GetConsumerInfoRequest inValue = new GetConsumerInfoRequest();
            inValue.Body = new GetConsumerInfoRequestBody();
            inValue.Body.serial = serial;
            inValue.Body.partner = partner;
            GetConsumerInfoResponse retVal = ((AccountantCommunicationSoap)(this)).GetConsumerInfo(inValue);
            error = retVal.Body.error;
            return retVal.Body.GetConsumerInfoResult;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationCodeResponse AccountantCommunicationSoap.GetActivationCode(GetActivationCodeRequest request) {
            return base.Channel.GetActivationCode(request);
        }
        
        public string GetActivationCode(
                    string serial, 
                    clPersonTrans person, 
                    int partner, 
                    long time, 
                    out string error) {
            GetActivationCodeRequest inValue = new GetActivationCodeRequest();
            inValue.Body = new GetActivationCodeRequestBody();
            inValue.Body.serial = serial;
            inValue.Body.person = person;
            inValue.Body.partner = partner;
            inValue.Body.time = time;
            GetActivationCodeResponse retVal = ((AccountantCommunicationSoap)(this)).GetActivationCode(inValue);
            error = retVal.Body.error;
            return retVal.Body.GetActivationCodeResult;
        }
    }
}
