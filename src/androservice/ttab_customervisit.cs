/*
 * Holds one customer visit record as a WCF data contract: a visit code, salesman and customer
 * codes, the visit date, a visit flag, an isRPS flag, a reason code and an rps_dt date. All eight
 * values are set through the constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_customervisit
    {
        private string _visit_cd;
        private string _salesman_cd;
        private string _cust_cd;
        private DateTime _visit_dt;
        private bool _visit;
        private bool _isRPS;
        private string _reason_cd;
        private DateTime _rps_dt;

        /// <summary>
        /// Both dates are non-nullable DateTime values, so a record without a meaningful rps_dt
        /// must still pass some date, such as DateTime.MinValue.
        /// </summary>
        public ttab_customervisit(string sVisitCode, string sSalesmanCD, string sCustCd, DateTime dtvisit, bool bVisit, bool bIsRPS, string sReasonCD, DateTime dtrps)
        {
            visit_cd = sVisitCode;
            salesman_cd = sSalesmanCD;
            cust_cd = sCustCd;
            visit_dt = dtvisit;
            visit = bVisit;
            isRPS = bIsRPS;
            reason_cd = sReasonCD;
            rps_dt = dtrps;
        }

        [DataMember]
        public string visit_cd
        {
            get { return _visit_cd; }
            set { _visit_cd = value; }
        }
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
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
        /// <summary>
        /// visit and isRPS are independent flags. Nothing here stops both from being true, or both
        /// from being false.
        /// </summary>
        [DataMember]
        public bool visit
        {
            get { return _visit; }
            set { _visit = value; }
        }
        /// <summary>
        /// Serialized names are case-sensitive, so clients must match isRPS exactly. Alphabetic
        /// wire order is cust_cd, isRPS, reason_cd, rps_dt, salesman_cd, visit, visit_cd, visit_dt.
        /// </summary>
        [DataMember]
        public bool isRPS
        {
            get { return _isRPS; }
            set { _isRPS = value; }
        }
        [DataMember]
        public string reason_cd
        {
            get { return _reason_cd; }
            set { _reason_cd = value; }
        }
        [DataMember]
        public DateTime rps_dt
        {
            get { return _rps_dt; }
            set { _rps_dt = value; }
        }
    }
}
