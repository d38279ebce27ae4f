namespace Blog.Service {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.webjournal.example/")]
    public partial class AddEntryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool AddEntryResult;
        
        public AddEntryResponseBody() {
        }
        
        public AddEntryResponseBody(bool AddEntryResult) {
            this.AddEntryResult = AddEntryResult;
        }
    }
}
