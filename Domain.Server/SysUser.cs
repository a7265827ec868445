/*
 * Holds user data in four auto-properties: login name, id, user name and password, all marked for
 * data-contract serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Domain.Server 
{
    [DataContract]
    public class SysUser
    {
	   [DataMember]
	   public virtual System.String LoginName {get;set;} 
	   [DataMember]
	   public virtual System.Int32 UserId {get;set;} 
	   [DataMember]
	   public virtual System.String UserName {get;set;} 
	   [DataMember]
	   public virtual System.String Password {get;set;} 

	   }

}
