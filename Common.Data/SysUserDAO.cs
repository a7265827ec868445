/*
 * Saves, loads and lists SysUser entities through an NHibernate session that the caller passes in
 * and that is never closed here.
 */
using System.Collections.Generic;
using Domain.Server;
using NHibernate;

namespace Common.Data
{
   public class SysUserDAO
   {
      protected ISession Session { get; set; }

      public SysUserDAO(ISession session)
      {
         Session = session;
      }

      public void AddSysUser(SysUser sysUser)
      {
         Session.Save(sysUser);
         Session.Flush();
      }

      public SysUser GetSysUserById(int userId)
      {
         // Get returns null when no SysUser has this id.
         return Session.Get<SysUser>(userId);
      }

      public IList<SysUser> GetAll()
      {
         return Session.CreateQuery("from SysUser").List<SysUser>();
      }
   }
}
