/*
 * Holds a customer record (id, name, code) as virtual properties that read and write private
 * backing fields with no checks or defaults beyond the type's own.
 */
using System.Runtime.Serialization;

namespace Domain.Server 
{
    [DataContract]
    public class Customer
    {
	    private int _intCustomerId;
		   private string _strCustomerName;
		   private string _strCustomerCode;

        /// <summary>
        /// With DataContract, only members marked DataMember are serialized, so these values travel
        /// through the properties rather than the unmarked fields.
        /// </summary>
        [DataMember]
        public virtual int CustomerId
        {
            get
            {
                return _intCustomerId;
            }
            set
            {
                _intCustomerId = value;
            }
        } 

	   [DataMember]
        public virtual string CustomerName
        { 
            get
            {
                return _strCustomerName;
            }
            set
            {
                _strCustomerName = value;
            }
        } 

	    [DataMember]
        public virtual string CustomerCode
        {
            get
            {
                return _strCustomerCode;
            }
            set
            {
                _strCustomerCode = value;
            }
        } 

    }
}
