namespace Blog.Service {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.webjournal.example/", ConfigurationName="Service.BlogServiceSoap")]
    public interface BlogServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (AddEntryRequest) of message AddEntryRequest does not match the default value (AddEntry)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.webjournal.example/AddEntry", ReplyAction="*")]
        Blog.Service.AddEntryResponse AddEntry(Blog.Service.AddEntryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetUsernamesRequest) of message GetUsernamesRequest does not match the default value (GetUsernames)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.webjournal.example/GetUsernames", ReplyAction="*")]
        Blog.Service.GetUsernamesResponse GetUsernames(Blog.Service.GetUsernamesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetEntriesByUserRequest) of message GetEntriesByUserRequest does not match the default value (GetEntriesByUser)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.webjournal.example/GetEntriesByUser", ReplyAction="*")]
        Blog.Service.GetEntriesByUserResponse GetEntriesByUser(Blog.Service.GetEntriesByUserRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetEntriesRequest) of message GetEntriesRequest does not match the default value (GetEntries)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.webjournal.example/GetEntries", ReplyAction="*")]
        Blog.Service.GetEntriesResponse GetEntries(Blog.Service.GetEntriesRequest request);
    }
}
