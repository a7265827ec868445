/*
 * Runs a real host on port 8734 for each test, because xUnit creates and disposes a new instance
 * of the class per test, and calls that host through both generated proxies. Before opening the
 * host, the constructor stores the svc-login user so that MyValidator can find it. Channel builds
 * a client whose transport login is svc-login, with the password it is given.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Common.Core.Utility;
using Common.Data;
using Silverlight.ServiceCustomer;
using Xunit;

public class ServiceTests : IDisposable
{
   private const string Address = "http://localhost:8734/ServiceCustomer";
   private readonly ServiceHost _host = WcfService.Program.CreateHost(Address);

   public ServiceTests()
   {
      // This runs before every test, so the table gains another svc-login row each time; the
      // validator needs only one matching row.
      using (var session = new NHibernateUtility().GetSession())
         new SysUserDAO(session).AddSysUser(new Domain.Server.SysUser { LoginName = "svc-login", UserName = "Svc", Password = "svc-pw" });
      _host.Open();
   }

   public void Dispose()
   {
      _host.Close();
   }

   private static T Channel<T>(string password)
   {
      var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
      binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
      var factory = new ChannelFactory<T>(binding, Address);
      factory.Credentials.UserName.UserName = "svc-login";
      factory.Credentials.UserName.Password = password;
      return factory.CreateChannel();
   }

   [Fact]
   public void LoggedInUserAddsAndReadsCustomers()
   {
      var service = Channel<IServiceCustomer>("svc-pw");
      // This SysUser goes in the message body, so its password plays no part in authentication.
      var user = new SysUser { UserName = "Carol", Password = "given" };
      string code = Guid.NewGuid().ToString("N");

      service.EndAdd(service.BeginAdd(user, new Customer { CustomerName = "Carol", CustomerCode = code }, null, null));
      Customer added = service.EndGetAll(service.BeginGetAll(user, null, null)).Single(c => c.CustomerCode == code);
      Assert.Equal("Carol", service.EndGetCustomer(service.BeginGetCustomer(user, added.CustomerId, null, null)).CustomerName);
      // The expected reply joins the body's UserName with the transport login that MyValidator
      // stored, separated by a newline.
      Assert.Equal("hello,Carol\nsvc-login", service.EndSayHello(service.BeginSayHello(user, null, null)));
   }

   [Fact]
   public void WrongPasswordIsRefused()
   {
      var service = Channel<IServiceCustomer>("wrong");
      // ThrowsAny also accepts subclasses, so whatever exception the refused request raises on the
      // client makes the test pass.
      Assert.ThrowsAny<Exception>(() => { service.EndGetAll(service.BeginGetAll(new SysUser(), null, null)); });
   }

   [Fact]
   public void SecondProxyCallsTheService()
   {
      var service = Channel<Silverlight.ServiceCustomer1.IServiceCustomer>("svc-pw");
      var user = new Silverlight.ServiceCustomer1.SysUser { UserName = "Dan", Password = "p" };
      Assert.Equal("hello,Dan\nsvc-login", service.EndSayHello(service.BeginSayHello(user, null, null)));
   }
}
