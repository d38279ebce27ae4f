namespace Blog.Service {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.webjournal.example/")]
    public partial class GetEntriesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetEntriesResult;
        
        public GetEntriesResponseBody() {
        }
        
        public GetEntriesResponseBody(string GetEntriesResult) {
            this.GetEntriesResult = GetEntriesResult;
        }
    }
}
