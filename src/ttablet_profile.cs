/*
 * Bundles a salesman's tablet profile: identity, vehicle and sales point codes, contact details,
 * the direct supervisor's contact details, account credentials, a serial number, a SIM number and
 * a date. The constructor copies its fifteen arguments into the matching properties, and each
 * property only stores into a private field. Every property carries DataMember, so all fifteen
 * values, the password strings included, go into the serialized form under the property names.
 */
using System;
using System.Runtime.Serialization;


    [DataContract()]
    public class ttablet_profile
    {

        private string m_salesman_cd;

        private string m_emp_nm;

        private string m_vhc_cd;

        private string m_mobile_no;

        private string m_salespointcd;

        private string _email;
        private string _passwd;

        private string _directspv_cd;

        private string _mobile_no_spv;

        private string _email_spv;

        private string _gmail;

        private string _passwdgmail;

        private string _salesman_sn;

        /// <summary>
        /// The field is named _dt_tab but the contract member is tab_dt, because the serializer
        /// uses the property name.
        /// </summary>
        private DateTime _dt_tab;

        private string _sim_number;

        /// <summary>
        /// The parameter order differs from the field order: sPasswdGmail comes before sGmail, and
        /// dtTab, stored in tab_dt, comes before sSim_no. Callers pass arguments by position, so
        /// two string arguments given in swapped order still compile and land in the wrong members.
        /// </summary>
        public ttablet_profile(string ssalesman_cd, string semp_nm, string svhc_cd,string smobile_no, string ssalespointcd, string sEmail, string sPasswd,
            string sDirectSpv,string sMobileSpv, string sEmailSpv, string sPasswdGmail, string sGmail, string sSalesmanSN, DateTime dtTab, string sSim_no)
        {
            salesman_cd = ssalesman_cd;
            emp_nm = semp_nm;
            vhc_cd = svhc_cd;
            mobile_no = smobile_no;
            salespointcd = ssalespointcd;
            email = sEmail;
            passwd = sPasswd;
            directspv_cd = sDirectSpv;
            mobile_no_spv = sMobileSpv;
            email_spv = sEmailSpv;
            passwdgmail = sPasswdGmail;
            gmail = sGmail;
            salesman_sn = sSalesmanSN;
            tab_dt = dtTab;
            sim_number = sSim_no;

        }

        [DataMember()]
        public string salesman_sn
        {
            get { return _salesman_sn; }
            set { _salesman_sn = value; }
        }
        [DataMember()]
        public string passwdgmail
        {
            get { return _passwdgmail; }
            set { _passwdgmail = value; }
        }
        [DataMember()]
        public string gmail
        {
            get { return _gmail; }
            set { _gmail = value; }
        }
        [DataMember()]
        public string email_spv
        {
            get { return _email_spv; }
            set { _email_spv = value; }
        }
        [DataMember()]
        public string mobile_no_spv
        {
            get { return _mobile_no_spv; }
            set { _mobile_no_spv = value; }
        }

        [DataMember()]
        public string directspv_cd
        {
            get { return _directspv_cd; }
            set { _directspv_cd = value; }
        }
        [DataMember()]
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        [DataMember()]
        public string passwd
        {
            get { return _passwd; }
            set { _passwd = value; }
        }

        [DataMember()]
        public string salesman_cd
        {
            get { return m_salesman_cd; }
            set { m_salesman_cd = value; }
        }

        [DataMember()]
        public string emp_nm
        {
            get { return m_emp_nm; }
            set { m_emp_nm = value; }
        }

        [DataMember()]
        public string vhc_cd
        {
            get { return m_vhc_cd; }
            set { m_vhc_cd = value; }
        }

        /// <summary>
        /// sim_number sits among the m_-prefixed members but is backed by _sim_number; the
        /// different prefix has no effect on serialization.
        /// </summary>
        [DataMember()]
        public string sim_number
        {
            get { return _sim_number; }
            set { _sim_number = value; }
        }

        [DataMember()]
        public string mobile_no
        {
            get { return m_mobile_no; }
            set { m_mobile_no = value; }
        }

        [DataMember()]
        public string salespointcd
        {
            get { return m_salespointcd; }
            set { m_salespointcd = value; }
        }

        [DataMember()]
        public DateTime tab_dt
        {
            get { return _dt_tab; }
            set { _dt_tab = value; }
        }

    }
