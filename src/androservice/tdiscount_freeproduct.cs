/*
 * Pairs one discount code with one product code as a WCF data contract. Each instance carries
 * exactly one pair, so several products for one discount need several instances.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tdiscount_freeproduct
    {
        protected string _disc_cd;
        protected string _prod_cd;

        public tdiscount_freeproduct(string sDiscCode, string sProdCode)
        {
            disc_cd = sDiscCode;
            prod_cd = sProdCode;
        }
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        [DataMember]
        public string prod_cd
        {
            get { return _prod_cd; }
            set { _prod_cd = value; }
        }
    }
}
