[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ICebir")]
public interface ICebir {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICebir/Topla", ReplyAction="http://tempuri.org/ICebir/ToplaResponse")]
    int Topla(int x, int y);
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class CebirClient : System.ServiceModel.ClientBase<ICebir>, ICebir {
    
    public CebirClient() {
    }
    
    public CebirClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public CebirClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public CebirClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public CebirClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int Topla(int x, int y) {
        return base.Channel.Topla(x, y);
    }
}
