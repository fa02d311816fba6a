/*
 * Carries only an app_cd and the app_status flag of ttab_approval as a WCF data contract, leaving
 * the other approval fields out of the message.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_approval_status_upd
    {
        private string _app_cd;
        private bool _app_status;

        public ttab_approval_status_upd(string sAppCode, bool bAppStatus)
        {
            app_cd = sAppCode;
            app_status = bAppStatus;
        }

        [DataMember]
        public string app_cd
        {
            get { return _app_cd; }
            set { _app_cd = value; }
        }
        /// <summary>
        /// An omitted value arrives as false.
        /// </summary>
        [DataMember]
        public bool app_status
        {
            get { return _app_status; }
            set { _app_status = value; }
        }
    }
}
