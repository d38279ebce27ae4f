namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetEntriesByUserRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="GetEntriesByUser", Order=0)]
        public Blog.Service.GetEntriesByUserRequestBody Body;
        
        public GetEntriesByUserRequest() {
        }
        
        public GetEntriesByUserRequest(Blog.Service.GetEntriesByUserRequestBody Body) {
            this.Body = Body;
        }
    }
}
