/*
 * Pairs a discount code with a customer code as a WCF data contract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tdiscount_customer
    {
        protected string _cust_cd;
        protected string _disc_cd;

        /// <summary>
        /// Arguments come discount first and customer second, the reverse of the field
        /// declarations. Both are strings, so swapping them at a call site still compiles.
        /// </summary>
        public tdiscount_customer(string sDiscCode, string sCustCode)
        {
            disc_cd = sDiscCode;
            cust_cd = sCustCode;

        }
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }
    }
}
