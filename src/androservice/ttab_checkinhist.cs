/*
 * Pairs a customer code with a visit date as a WCF data contract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_checkinhist
    {
        protected string _cust_cd;
        /// <summary>
        /// visit_dt is a DateTime value, so it is never null; an unset value is DateTime.MinValue.
        /// </summary>
        protected DateTime _visit_dt;
        public ttab_checkinhist(string sCustCode, DateTime dtvisit)
        {
            cust_cd = sCustCode;
            visit_dt = dtvisit;
        }

        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }
        [DataMember]
        public DateTime visit_dt
        {
            get { return _visit_dt; }
            set { _visit_dt = value; }
        }
    }
}
