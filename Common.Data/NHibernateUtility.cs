using NHibernate;

namespace Common.Core.Utility
{
   public class NHibernateUtility
   {
      // Built once per process: the configuration and its mappings are costly to read.
      private static readonly ISessionFactory SessionFactory = new NHibernate.Cfg.Configuration().Configure().BuildSessionFactory();

      public ISession GetSession()
      {
         return SessionFactory.OpenSession();
      }
   }
}
