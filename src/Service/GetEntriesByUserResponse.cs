namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetEntriesByUserResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="GetEntriesByUserResponse", Order=0)]
        public Blog.Service.GetEntriesByUserResponseBody Body;
        
        public GetEntriesByUserResponse() {
        }
        
        public GetEntriesByUserResponse(Blog.Service.GetEntriesByUserResponseBody Body) {
            this.Body = Body;
        }
    }
}
