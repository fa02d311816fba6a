/*
 * Carries only an app_cd and the is_send_to_spv flag, the key and one flag of ttab_approval, as a
 * small WCF data contract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_approval_spv_upd
    {
        private string _app_cd;
        private bool _is_send_to_spv;

        public ttab_approval_spv_upd(string sAppCode, bool bIsSendToSpv)
        {
            app_cd = sAppCode;
            is_send_to_spv = bIsSendToSpv;
        }

        [DataMember]
        public string app_cd
        {
            get { return _app_cd; }
            set { _app_cd = value; }
        }
        /// <summary>
        /// A message that omits this flag deserializes as false.
        /// </summary>
        [DataMember]
        public bool is_send_to_spv
        {
            get { return _is_send_to_spv; }
            set { _is_send_to_spv = value; }
        }
    }
}
