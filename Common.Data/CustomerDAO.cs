/*
 * Saves, loads and lists Customer entities through an NHibernate session that the caller supplies
 * and that is never closed here.
 */
using System.Collections.Generic;
using Domain.Server;
using NHibernate;

namespace Common.Data
{
   public class CustomerDAO
   {
      protected ISession Session { get; set; }

      public CustomerDAO(ISession session)
      {
         Session = session;
      }

      public void CreateCustomer(Customer customer)
      {
         Session.Save(customer);
         // Flush writes the insert to the database immediately rather than at a later commit.
         Session.Flush();
      }

      public Customer GetCustomerById(int customerId)
      {
         return Session.Get<Customer>(customerId);
      }

      public IList<Customer> GetAll()
      {
         return Session.CreateQuery("from Customer").List<Customer>();
      }
   }
}
