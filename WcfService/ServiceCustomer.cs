/*
 * Implements the customer service by passing each customer call straight to a CustomerDAO. That
 * DAO is built over the single NHibernate session the constructor opens, so every call on one
 * service instance shares that session. The SysUser arguments go unread except in SayHello, which
 * also reads the host's custom username validator.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Common.Core.Utility;
using Common.Data;
using Domain.Server;
namespace WcfService
{
    public class ServiceCustomer : IServiceCustomer
    {
        CustomerDAO _customerDao;
        NHibernateUtility _NHUtility;
        MyValidator _myValidator;

        public ServiceCustomer()
        {
            _NHUtility = new NHibernateUtility();
            _customerDao = new CustomerDAO(_NHUtility.GetSession());
        }

        public Domain.Server.Customer GetCustomer(SysUser user,int customerId)
        {
            return _customerDao.GetCustomerById(customerId);
        }

        
        public IList<Domain.Server.Customer> GetAll(SysUser user)
        {
            return _customerDao.GetAll();
        }

        public void Add(SysUser user ,Domain.Server.Customer customer)
        {
      
            _customerDao.CreateCustomer(customer);
        }

        public string SayHello(SysUser sysUser)
        {
            // The host's configured custom username/password validator must be a MyValidator, or
            // this cast throws.
            _myValidator = (MyValidator)OperationContext.Current.Host.Credentials.UserNameAuthentication.CustomUserNamePasswordValidator;
            return string.Format("hello,{0}\n{1}",sysUser.UserName,_myValidator.UserName);
        }

    }
}
