namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class AddEntryResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="AddEntryResponse", Order=0)]
        public Blog.Service.AddEntryResponseBody Body;
        
        public AddEntryResponse() {
        }
        
        public AddEntryResponse(Blog.Service.AddEntryResponseBody Body) {
            this.Body = Body;
        }
    }
}
