/*
 * Holds a salespoint code, an item_priority_admin value, and a person's full name, email and
 * mobile number as a WCF data contract. All five are strings set once through the constructor.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_approval_control
    {
        private string _salespoint_cd;
        private string _item_priority_admin;
        private string _fullname;
        private string _email;
        private string _mobile_no;

        public ttab_approval_control(string sSalespoint_cd, string sItem_priority_admin, string sFullname, string sEmail, string sMobile_no)
        {
            salespoint_cd = sSalespoint_cd;
            item_priority_admin = sItem_priority_admin;
            fullname = sFullname;
            email = sEmail;
            mobile_no = sMobile_no;
        }

        [DataMember]
        public string salespoint_cd
        {
            get { return _salespoint_cd; }
            set { _salespoint_cd = value; }
        }
        /// <summary>
        /// item_priority_admin is kept as a string, and this class neither parses nor validates it.
        /// If it holds numbers, comparing it as text puts "10" before "2".
        /// </summary>
        [DataMember]
        public string item_priority_admin
        {
            get { return _item_priority_admin; }
            set { _item_priority_admin = value; }
        }
        [DataMember]
        public string fullname
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        [DataMember]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        [DataMember]
        public string mobile_no
        {
            get { return _mobile_no; }
            set { _mobile_no = value; }
        }
    }
}
