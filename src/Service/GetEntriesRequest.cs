namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetEntriesRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="GetEntries", Order=0)]
        public Blog.Service.GetEntriesRequestBody Body;
        
        public GetEntriesRequest() {
        }
        
        public GetEntriesRequest(Blog.Service.GetEntriesRequestBody Body) {
            this.Body = Body;
        }
    }
}
