namespace SyreVan.SyreVanWeb {
    using System.Runtime.Serialization;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class NeedsUpgradeResponseBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool NeedsUpgradeResult;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string baseUrl;

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int newerVersionCount;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int highImportantNewerVersionsCount;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string latestVersion;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string sql;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string newMessages;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string messageFiles;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string messageFileDates;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string showMessageFile;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string message;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string messageTitle;
        
        public NeedsUpgradeResponseBody() {
        }
        
        public NeedsUpgradeResponseBody(bool NeedsUpgradeResult, string baseUrl, int newerVersionCount, int highImportantNewerVersionsCount, string latestVersion, string sql, string newMessages, string messageFiles, string messageFileDates, string showMessageFile, string message, string messageTitle) {
            this.NeedsUpgradeResult = NeedsUpgradeResult;
            this.baseUrl = baseUrl;
            this.newerVersionCount = newerVersionCount;
            this.highImportantNewerVersionsCount = highImportantNewerVersionsCount;
            this.latestVersion = latestVersion;
            this.sql = sql;
            this.newMessages = newMessages;
            this.messageFiles = messageFiles;
            this.messageFileDates = messageFileDates;
            this.showMessageFile = showMessageFile;
            this.message = message;
            this.messageTitle = messageTitle;
        }
    }
}
