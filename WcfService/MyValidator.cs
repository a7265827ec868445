using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Linq;
using Common.Core.Utility;
using Common.Data;

namespace WcfService
{
    /// <summary>
    /// Accepts only a login and password that a SysUser row holds, and keeps the last accepted login.
    /// </summary>
    public class MyValidator : UserNamePasswordValidator
    {
        public string UserName { get; set; }

        public override void Validate(string userName, string password)
        {
            using (var session = new NHibernateUtility().GetSession())
            {
                if (!new SysUserDAO(session).GetAll().Any(u => u.LoginName == userName && u.Password == password))
                    throw new SecurityTokenValidationException("Unknown login or wrong password");
            }
            UserName = userName;
        }
    }
}
