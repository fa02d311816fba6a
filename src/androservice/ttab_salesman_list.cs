/*
 * Holds a salesman code, a salesman name, an imei string and a salespoint code as a WCF data
 * contract, all set once through the constructor.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_salesman_list
    {
        private string _salesman_cd;
        private string _salesman_nm;
        private string _imei;
        private string _salespoint_cd;

        public ttab_salesman_list(string sSalesman_cd, string sSalesman_nm, string sImei, string sSalespoint_cd)
        {
            salesman_cd = sSalesman_cd;
            salesman_nm = sSalesman_nm;
            imei = sImei;
            salespoint_cd = sSalespoint_cd;
        }

        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }
        [DataMember]
        public string salesman_nm
        {
            get { return _salesman_nm; }
            set { _salesman_nm = value; }
        }
        /// <summary>
        /// imei is a string, so leading zeros are kept exactly as passed. Its length and digits are
        /// not checked.
        /// </summary>
        [DataMember]
        public string imei
        {
            get { return _imei; }
            set { _imei = value; }
        }
        [DataMember]
        public string salespoint_cd
        {
            get { return _salespoint_cd; }
            set { _salespoint_cd = value; }
        }
    }
}
