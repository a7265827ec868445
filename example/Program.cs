/*
 * Connects with the same binding the host uses, adds a customer built from the arguments, lists
 * all customers, then reads the added one back by its id. Each Begin call is passed straight to
 * its End, so every call blocks until its reply arrives.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Silverlight.ServiceCustomer;

/// <summary>
/// Stands in for the Silverlight client, whose runtime can't run here: calls the service through the
/// proxy's Begin/End pairs. Arguments: service address, login, password, customer name, customer code.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
        binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
        var factory = new ChannelFactory<IServiceCustomer>(binding, args[0]);
        factory.Credentials.UserName.UserName = args[1];
        factory.Credentials.UserName.Password = args[2];
        IServiceCustomer service = factory.CreateChannel();
        // This SysUser travels in each message body and is separate from the factory's transport
        // credentials, which are what the host validates.
        var user = new SysUser { LoginName = args[1], UserName = args[1], Password = args[2] };

        Console.WriteLine("SayHello: " + service.EndSayHello(service.BeginSayHello(user, null, null)));
        service.EndAdd(service.BeginAdd(user, new Customer { CustomerName = args[3], CustomerCode = args[4] }, null, null));
        Console.WriteLine("Add: {0} {1}", args[3], args[4]);
        var all = service.EndGetAll(service.BeginGetAll(user, null, null));
        foreach (Customer c in all)
            Console.WriteLine("GetAll: {0} {1} {2}", c.CustomerId, c.CustomerName, c.CustomerCode);
        // Add returns nothing, so the new customer's id is found by its code. Last takes the final
        // match when earlier runs used the same code, and it throws if no customer matched.
        int id = all.Last(c => c.CustomerCode == args[4]).CustomerId;
        Customer customer = service.EndGetCustomer(service.BeginGetCustomer(user, id, null, null));
        Console.WriteLine("GetCustomer: {0} {1} {2}", customer.CustomerId, customer.CustomerName, customer.CustomerCode);
    }
}
