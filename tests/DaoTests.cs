/*
 * Saves a Customer and a SysUser through their DAOs in one session, then reads them back in a
 * fresh session, so the reads cannot be served from the first session's cache. The ids are read
 * after the saving session has closed, which relies on the save having assigned them to the
 * objects.
 */
using Common.Core.Utility;
using Common.Data;
using Domain.Server;
using Xunit;

public class DaoTests
{
   private readonly NHibernateUtility _utility = new NHibernateUtility();

   [Fact]
   public void CustomerDaoSavesAndReadsCustomers()
   {
      var customer = new Customer { CustomerName = "Alice", CustomerCode = "C-001" };
      using (var session = _utility.GetSession())
         new CustomerDAO(session).CreateCustomer(customer);

      using (var session = _utility.GetSession())
      {
         var dao = new CustomerDAO(session);
         Assert.Equal("C-001", dao.GetCustomerById(customer.CustomerId).CustomerCode);
         Assert.Contains(dao.GetAll(), c => c.CustomerId == customer.CustomerId && c.CustomerName == "Alice");
         // No row has an id of -1, and the lookup is expected to return null rather than throw.
         Assert.Null(dao.GetCustomerById(-1));
      }
   }

   [Fact]
   public void SysUserDaoSavesAndReadsSysUsers()
   {
      var user = new SysUser { LoginName = "dao-login", UserName = "Bob", Password = "pw" };
      using (var session = _utility.GetSession())
         new SysUserDAO(session).AddSysUser(user);

      using (var session = _utility.GetSession())
      {
         var dao = new SysUserDAO(session);
         Assert.Equal("dao-login", dao.GetSysUserById(user.UserId).LoginName);
         Assert.Contains(dao.GetAll(), u => u.UserId == user.UserId && u.Password == "pw");
      }
   }
}
