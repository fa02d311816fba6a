/*
 * Pairs a discount code with a customer type as a WCF data contract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tdiscount_custtype
    {
        protected string _disc_cd;
        protected string _custtyp;

        public tdiscount_custtype(string sDiscCode, string sCustTyp)
        {
            disc_cd = sDiscCode;
            cust_typ = sCustTyp;

        }
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        /// <summary>
        /// The serialized name comes from this property, cust_typ, not from the backing field
        /// _custtyp, so clients must use the underscore spelling.
        /// </summary>
        [DataMember]
        public string cust_typ
        {
            get { return _custtyp; }
            set { _custtyp = value; }
        }
    }
}
