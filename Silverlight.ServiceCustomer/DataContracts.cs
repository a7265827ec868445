/*
 * Client-side copies of the service's Customer and SysUser data contracts, which the service proxy
 * sends and receives as message bodies. Each contract's Name and Namespace must match the server's
 * types exactly, or the DataContractSerializer won't map the XML elements onto these classes.
 */
namespace Silverlight.ServiceCustomer {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/Domain.Server")]
    public partial class Customer {
        
        /// <summary>
        /// Without an explicit Name, each member is serialized under its property name, so renaming
        /// a property changes the wire format unless the attribute is given that Name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SysUser", Namespace="http://schemas.datacontract.org/2004/07/Domain.Server")]
    public partial class SysUser {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
    }
}
