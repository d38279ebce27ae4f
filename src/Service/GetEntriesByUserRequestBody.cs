namespace Blog.Service {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.webjournal.example/")]
    public partial class GetEntriesByUserRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string username;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int count;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int offset;
        
        public GetEntriesByUserRequestBody() {
        }
        
        public GetEntriesByUserRequestBody(string username, int count, int offset) {
            this.username = username;
            this.count = count;
            this.offset = offset;
        }
    }
}
