/*
 * Carries one approval record as a WCF data contract. It holds an app_cd key, the salesman code,
 * phone_no and spv_no strings, a trans_cd, a date, an integer token and two flags, is_send_to_spv
 * and app_status. The types ttab_approval_spv_upd and ttab_approval_status_upd each repeat app_cd
 * with only one of these two flags, so either flag can be sent without the rest of the record.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_approval
    {
        private string _app_cd;
        private string _salesman_cd;
        private string _phone_no;
        private string _spv_no;
        private string _trans_cd;
        private DateTime _app_dt;
        private int _token;
        private bool _is_send_to_spv;
        private bool _app_status;

        /// <summary>
        /// dToken is an int despite its d prefix. It is stored as token with no range check, so
        /// zero and negative values are accepted.
        /// </summary>
        public ttab_approval(string sAppCode, string sSalesmanCD, string sPhoneNo, string sSpvNo, string sTransCode, DateTime dtApp, int dToken, bool bIsSendToSpv, bool bAppStatus)
        {
            app_cd = sAppCode;
            salesman_cd = sSalesmanCD;
            phone_no = sPhoneNo;
            spv_no = sSpvNo;
            trans_cd = sTransCode;
            app_dt = dtApp;
            token = dToken;
            is_send_to_spv = bIsSendToSpv;
            app_status = bAppStatus;
        }

        [DataMember]
        public string app_cd
        {
            get { return _app_cd; }
            set { _app_cd = value; }
        }
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }
        [DataMember]
        public string phone_no
        {
            get { return _phone_no; }
            set { _phone_no = value; }
        }
        [DataMember]
        public string spv_no
        {
            get { return _spv_no; }
            set { _spv_no = value; }
        }
        [DataMember]
        public string trans_cd
        {
            get { return _trans_cd; }
            set { _trans_cd = value; }
        }
        [DataMember]
        public DateTime app_dt
        {
            get { return _app_dt; }
            set { _app_dt = value; }
        }
        [DataMember]
        public int token
        {
            get { return _token; }
            set { _token = value; }
        }
        [DataMember]
        public bool is_send_to_spv
        {
            get { return _is_send_to_spv; }
            set { _is_send_to_spv = value; }
        }
        /// <summary>
        /// app_status is a plain bool with no third state. A message that omits it deserializes as
        /// false, which cannot be told apart from an explicit false.
        /// </summary>
        [DataMember]
        public bool app_status
        {
            get { return _app_status; }
            set { _app_status = value; }
        }
    }
}
