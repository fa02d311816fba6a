/*
 * Holds a discount code together with a customer code, a cusgrcd value and an rdcust value as a
 * WCF data contract. All four are plain strings set through the constructor, and none is checked
 * for null or empty.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tdiscount_excluded
    {
        private string _disc_cd;
        private string _cus_cd;
        private string _cusgrcd;
        private string _rdcust;

        public tdiscount_excluded(string sDiscCode, string sCustCode, string sCustGRCD, string sRDCust)
        {
            disc_cd = sDiscCode;
            cust_cd = sCustCode;
            cusgrcd = sCustGRCD;
            rdcust = sRDCust;
        }

        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        /// <summary>
        /// The property is named cust_cd while its field is _cus_cd; only the property name appears
        /// in serialized messages.
        /// </summary>
        [DataMember]
        public string cust_cd
        {
            get { return _cus_cd; }
            set { _cus_cd = value; }
        }
        [DataMember]
        public string cusgrcd
        {
            get { return _cusgrcd; }
            set { _cusgrcd = value; }
        }
        [DataMember]
        public string rdcust
        {
            get { return _rdcust; }
            set { _rdcust = value; }
        }
    }
}
