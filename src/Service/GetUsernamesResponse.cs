namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUsernamesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.webjournal.example/", Name="GetUsernamesResponse", Order=0)]
        public Blog.Service.GetUsernamesResponseBody Body;
        
        public GetUsernamesResponse() {
        }
        
        public GetUsernamesResponse(Blog.Service.GetUsernamesResponseBody Body) {
            this.Body = Body;
        }
    }
}
