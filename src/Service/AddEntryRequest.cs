namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class AddEntryRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="AddEntry", Order=0)]
        public Blog.Service.AddEntryRequestBody Body;
        
        public AddEntryRequest() {
        }
        
        public AddEntryRequest(Blog.Service.AddEntryRequestBody Body) {
            this.Body = Body;
        }
    }
}
