namespace Silverlight.ServiceCustomer1 {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceCustomer1.IServiceCustomer")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IServiceCustomer {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/GetCustomer", ReplyAction="http://tempuri.org/IServiceCustomer/GetCustomerResponse")]
        System.IAsyncResult BeginGetCustomer(SysUser user, int customerId, System.AsyncCallback callback, object asyncState);
        
        Customer EndGetCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/GetAll", ReplyAction="http://tempuri.org/IServiceCustomer/GetAllResponse")]
        System.IAsyncResult BeginGetAll(SysUser user, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<Customer> EndGetAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/Add", ReplyAction="http://tempuri.org/IServiceCustomer/AddResponse")]
        System.IAsyncResult BeginAdd(SysUser user, Customer customer, System.AsyncCallback callback, object asyncState);
        
        void EndAdd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IServiceCustomer/SayHello", ReplyAction="http://tempuri.org/IServiceCustomer/SayHelloResponse")]
        System.IAsyncResult BeginSayHello(SysUser sysUser, System.AsyncCallback callback, object asyncState);
        
        string EndSayHello(System.IAsyncResult result);
    }
}
