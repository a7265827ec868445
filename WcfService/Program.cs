/*
 * Hosts ServiceCustomer over HTTP with Basic authentication and checks each login against SysUser
 * rows through MyValidator. Main opens the host at the first argument, or at a default address,
 * and keeps it open until Enter is pressed. Tests call CreateHost directly so they can open and
 * close a host on another port.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Security;

namespace WcfService
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://localhost:8733/ServiceCustomer";
            using (ServiceHost host = CreateHost(address))
            {
                host.Open();
                Console.WriteLine("ServiceCustomer listens at {0}; press Enter to stop.", address);
                Console.ReadLine();
            }
        }

        public static ServiceHost CreateHost(string address)
        {
            // TransportCredentialOnly sends the Basic credentials in HTTP headers without TLS,
            // which is why a plain http address is accepted.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            var host = new ServiceHost(typeof(ServiceCustomer));
            host.AddServiceEndpoint(typeof(IServiceCustomer), binding, address);
            host.Credentials.UserNameAuthentication.UserNamePasswordValidationMode = UserNamePasswordValidationMode.Custom;
            // One validator instance is shared by every call, so its UserName holds the most
            // recently accepted login.
            host.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator = new MyValidator();
            // Mono applies the credentials only when they also stand among the service's behaviors.
            host.Description.Behaviors.Add(host.Credentials);
            return host;
        }
    }
}
