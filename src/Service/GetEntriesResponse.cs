namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetEntriesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="GetEntriesResponse", Order=0)]
        public Blog.Service.GetEntriesResponseBody Body;
        
        public GetEntriesResponse() {
        }
        
        public GetEntriesResponse(Blog.Service.GetEntriesResponseBody Body) {
            this.Body = Body;
        }
    }
}
