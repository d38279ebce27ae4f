namespace Blog.Service {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.webjournal.example/")]
    public partial class GetEntriesByUserResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetEntriesByUserResult;
        
        public GetEntriesByUserResponseBody() {
        }
        
        public GetEntriesByUserResponseBody(string GetEntriesByUserResult) {
            this.GetEntriesByUserResult = GetEntriesByUserResult;
        }
    }
}
