/*
 * A WCF data-contract customer record with an integer id, a name and a code. Each value is a
 * public property over a private field.
 */
using System.Runtime.Serialization;

namespace WcfService
{
    [DataContract]
    public class Customer
    {
        private int _intCustomerId;
        /// <summary>
        /// Only members marked DataMember are serialized, so the backing fields never travel on
        /// their own.
        /// </summary>
        [DataMember]
        public int CustomerId
        {
            get { return _intCustomerId; }
            set { _intCustomerId = value; }
        }


        private string _strCustomerName;
        [DataMember]
        public string CustomerName
        {
            get { return _strCustomerName; }
            set { _strCustomerName = value; }
        }
        private string _strCustomerCode;

        [DataMember]
        public string CustomerCode
        {
            get { return _strCustomerCode; }
            set { _strCustomerCode = value; }
        }
    }
}
