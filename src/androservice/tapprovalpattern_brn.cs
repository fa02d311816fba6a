/*
 * Holds an employee code, full name, email and mobile number as a WCF data contract, set once
 * through the constructor. DataContractSerializer does not run this constructor when it
 * deserializes, so a member missing from an incoming message stays null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tapprovalpattern_brn
    {
        private string _emp_cd;
        private string _fullname;
        private string _email;
        private string _mobile_no;

        public tapprovalpattern_brn(string sEmpCode, string sFullname, string sEmail, string sMobileNo)
        {
            emp_cd = sEmpCode;
            fullname = sFullname;
            email = sEmail;
            mobile_no = sMobileNo;
        }

        /// <summary>
        /// Declaration order does not set wire order. With no Order on the DataMember attributes,
        /// members are emitted alphabetically, so this type goes out as email, emp_cd, fullname,
        /// mobile_no even though mobile_no is declared first.
        /// </summary>
        [DataMember]
        public string mobile_no
        {
            get { return _mobile_no; }
            set { _mobile_no = value; }
        }
        [DataMember]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        [DataMember]
        public string fullname
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        [DataMember]
        public string emp_cd
        {
            get { return _emp_cd; }
            set { _emp_cd = value; }
        }
    }
}
