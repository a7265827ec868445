namespace Silverlight.ServiceCustomer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceCustomer.IServiceCustomer")]
    public interface IServiceCustomer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/GetCustomer", ReplyAction="http://tempuri.org/IServiceCustomer/GetCustomerResponse")]
        System.IAsyncResult BeginGetCustomer(Silverlight.ServiceCustomer.SysUser user, int customerId, System.AsyncCallback callback, object asyncState);
        
        Silverlight.ServiceCustomer.Customer EndGetCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/GetAll", ReplyAction="http://tempuri.org/IServiceCustomer/GetAllResponse")]
        System.IAsyncResult BeginGetAll(Silverlight.ServiceCustomer.SysUser user, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Silverlight.ServiceCustomer.Customer> EndGetAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/Add", ReplyAction="http://tempuri.org/IServiceCustomer/AddResponse")]
        System.IAsyncResult BeginAdd(Silverlight.ServiceCustomer.SysUser user, Silverlight.ServiceCustomer.Customer customer, System.AsyncCallback callback, object asyncState);
        
        void EndAdd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/SayHello", ReplyAction="http://tempuri.org/IServiceCustomer/SayHelloResponse")]
        System.IAsyncResult BeginSayHello(Silverlight.ServiceCustomer.SysUser sysUser, System.AsyncCallback callback, object asyncState);
        
        string EndSayHello(System.IAsyncResult result);
    }
}
