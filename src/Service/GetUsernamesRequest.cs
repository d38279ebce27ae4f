namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUsernamesRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="GetUsernames", Order=0)]
        public Blog.Service.GetUsernamesRequestBody Body;
        
        public GetUsernamesRequest() {
        }
        
        public GetUsernamesRequest(Blog.Service.GetUsernamesRequestBody Body) {
            this.Body = Body;
        }
    }
}
