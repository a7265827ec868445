/*
 * The WCF service contract for fetching, listing and adding Domain.Server.Customer records, plus a
 * greeting. Every operation takes a SysUser first.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Domain.Server;

namespace WcfService
{
    [ServiceContract]
    public interface IServiceCustomer
    {
        [OperationContract]
        Domain.Server.Customer GetCustomer(SysUser user,int customerId);

        [OperationContract]
        IList<Domain.Server.Customer> GetAll(SysUser user);

        [OperationContract]
        void Add(SysUser user,Domain.Server.Customer customer); 

        [OperationContract]
        string SayHello(SysUser sysUser);
    }



   
}
