// The vendor service's contract and the messages that the first commit's AccountantCommunicationSoapClient
// uses but lacks, written in the generated style of NeedsUpgradeResponseBody beside them.
namespace SyreVan.SyreVanWeb {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SyreVanWeb.AccountantCommunicationSoap")]
    public interface AccountantCommunicationSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsConnected", ReplyAction="*")]
        long IsConnected();
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NeedsUpgrade", ReplyAction="*")]
        NeedsUpgradeResponse NeedsUpgrade(NeedsUpgradeRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetConsumerInfo", ReplyAction="*")]
        GetConsumerInfoResponse GetConsumerInfo(GetConsumerInfoRequest request);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetActivationCode", ReplyAction="*")]
        GetActivationCodeResponse GetActivationCode(GetActivationCodeRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NeedsUpgradeRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NeedsUpgrade", Namespace="http://tempuri.org/", Order=0)]
        public NeedsUpgradeRequestBody Body;
        public NeedsUpgradeRequest() { }
        public NeedsUpgradeRequest(NeedsUpgradeRequestBody Body) { this.Body = Body; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class NeedsUpgradeRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serialNumber;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ownerId;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int userId;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string currentVersion;
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool includeBeta;
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int sqlVersion;
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int messagesVersion;
        public NeedsUpgradeRequestBody() { }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NeedsUpgradeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NeedsUpgradeResponse", Namespace="http://tempuri.org/", Order=0)]
        public NeedsUpgradeResponseBody Body;
        public NeedsUpgradeResponse() { }
        public NeedsUpgradeResponse(NeedsUpgradeResponseBody Body) { this.Body = Body; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetConsumerInfoRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConsumerInfo", Namespace="http://tempuri.org/", Order=0)]
        public GetConsumerInfoRequestBody Body;
        public GetConsumerInfoRequest() { }
        public GetConsumerInfoRequest(GetConsumerInfoRequestBody Body) { this.Body = Body; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetConsumerInfoRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serial;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int partner;
        public GetConsumerInfoRequestBody() { }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetConsumerInfoResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConsumerInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetConsumerInfoResponseBody Body;
        public GetConsumerInfoResponse() { }
        public GetConsumerInfoResponse(GetConsumerInfoResponseBody Body) { this.Body = Body; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetConsumerInfoResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public clPersonTrans GetConsumerInfoResult;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool error;
        public GetConsumerInfoResponseBody() { }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetActivationCodeRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetActivationCode", Namespace="http://tempuri.org/", Order=0)]
        public GetActivationCodeRequestBody Body;
        public GetActivationCodeRequest() { }
        public GetActivationCodeRequest(GetActivationCodeRequestBody Body) { this.Body = Body; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetActivationCodeRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string serial;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public clPersonTrans person;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int partner;
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public long time;
        public GetActivationCodeRequestBody() { }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetActivationCodeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetActivationCodeResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetActivationCodeResponseBody Body;
        public GetActivationCodeResponse() { }
        public GetActivationCodeResponse(GetActivationCodeResponseBody Body) { this.Body = Body; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetActivationCodeResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetActivationCodeResult;
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string error;
        public GetActivationCodeResponseBody() { }
    }

    /// <summary>
    /// The software owner's details as the vendor service exchanges them; no caller of the first commit reads a member.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class clPersonTrans {
    }
}
