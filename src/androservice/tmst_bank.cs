/*
 * Pairs a bank code with a bank name as a WCF data contract. Both values are set by the
 * constructor and exposed through read-write properties that simply store what they are given.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tmst_bank
    {
        private string _bank_cd;
        private string _bank_nm;

        public tmst_bank(string sBankCode, string sBankName)
        {
            bank_cd = sBankCode;
            bank_nm = sBankName;
        }

        [DataMember]
        public string bank_cd
        {
            get { return _bank_cd; }
            set { _bank_cd = value; }
        }
        [DataMember]
        public string bank_nm
        {
            get { return _bank_nm; }
            set { _bank_nm = value; }
        }
    }
}
