namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BlogServiceSoapClient : System.ServiceModel.ClientBase<Blog.Service.BlogServiceSoap>, Blog.Service.BlogServiceSoap {
        
        public BlogServiceSoapClient() {
        }
        
        public BlogServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BlogServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BlogServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BlogServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Blog.Service.AddEntryResponse Blog.Service.BlogServiceSoap.AddEntry(Blog.Service.AddEntryRequest request) {
            return base.Channel.AddEntry(request);
        }
        
        public bool AddEntry(string entry) {
            Blog.Service.AddEntryRequest inValue = new Blog.Service.AddEntryRequest();
            inValue.Body = new Blog.Service.AddEntryRequestBody();
            inValue.Body.entry = entry;
            Blog.Service.AddEntryResponse retVal = ((Blog.Service.BlogServiceSoap)(this)).AddEntry(inValue);
            return retVal.Body.AddEntryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Blog.Service.GetUsernamesResponse Blog.Service.BlogServiceSoap.GetUsernames(Blog.Service.GetUsernamesRequest request) {
            return base.Channel.GetUsernames(request);
        }
        
        public string GetUsernames() {
            Blog.Service.GetUsernamesRequest inValue = new Blog.Service.GetUsernamesRequest();
            inValue.Body = new Blog.Service.GetUsernamesRequestBody();
            Blog.Service.GetUsernamesResponse retVal = ((Blog.Service.BlogServiceSoap)(this)).GetUsernames(inValue);
            return retVal.Body.GetUsernamesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Blog.Service.GetEntriesByUserResponse Blog.Service.BlogServiceSoap.GetEntriesByUser(Blog.Service.GetEntriesByUserRequest request) {
            return base.Channel.GetEntriesByUser(request);
        }
        
        public string GetEntriesByUser(string username, int count, int offset) {
            Blog.Service.GetEntriesByUserRequest inValue = new Blog.Service.GetEntriesByUserRequest();
            inValue.Body = new Blog.Service.GetEntriesByUserRequestBody();
            inValue.Body.username = username;
            inValue.Body.count = count;
            inValue.Body.offset = offset;
            Blog.Service.GetEntriesByUserResponse retVal = ((Blog.Service.BlogServiceSoap)(this)).GetEntriesByUser(inValue);
            return retVal.Body.GetEntriesByUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Blog.Service.GetEntriesResponse Blog.Service.BlogServiceSoap.GetEntries(Blog.Service.GetEntriesRequest request) {
            return base.Channel.GetEntries(request);
        }
        
        public string GetEntries(int count, int offset) {
            Blog.Service.GetEntriesRequest inValue = new Blog.Service.GetEntriesRequest();
            inValue.Body = new Blog.Service.GetEntriesRequestBody();
            inValue.Body.count = count;
            inValue.Body.offset = offset;
            Blog.Service.GetEntriesResponse retVal = ((Blog.Service.BlogServiceSoap)(this)).GetEntries(inValue);
            return retVal.Body.GetEntriesResult;
        }
    }
}
