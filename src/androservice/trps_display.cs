/*
 * Holds an employee code, a sequence number and seven customer codes as a WCF data contract. The
 * customer codes sit in fixed slots, cust_cd1 to cust_cd7, rather than in a collection, so one
 * instance carries at most seven codes. An unused slot holds whatever the caller passed, which may
 * be null or empty; nothing here checks or compacts the slots.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class trps_display
    {
        /// <summary>
        /// The backing fields use the mvar prefix, while serialized names come from the properties,
        /// such as emp_cd and cust_cd1.
        /// </summary>
        private string mvaremp_cd;
        private string mvarsequenceno;
        private string mvarcust_cd1;
        private string mvarcust_cd2;
        private string mvarcust_cd3;
        private string mvarcust_cd4;
        private string mvarcust_cd5;
        private string mvarcust_cd6;
        private string mvarcust_cd7;

        public trps_display(
            string semp_cd
            , string ssequenceno
            , string scust_cd1
            , string scust_cd2
            , string scust_cd3
            , string scust_cd4
            , string scust_cd5
            , string scust_cd6
            , string scust_cd7
                )
        {
            emp_cd = semp_cd;
            sequenceno = ssequenceno;
            cust_cd1 = scust_cd1;
            cust_cd2 = scust_cd2;
            cust_cd3 = scust_cd3;
            cust_cd4 = scust_cd4;
            cust_cd5 = scust_cd5;
            cust_cd6 = scust_cd6;
            cust_cd7 = scust_cd7;
        }

        [DataMember]
        public string emp_cd
        {
            get { return mvaremp_cd; }
            set { mvaremp_cd = value; }
        }
        
        /// <summary>
        /// sequenceno is a string, so any ordering on it is textual: "10" sorts before "9" unless
        /// the values are padded.
        /// </summary>
        [DataMember]
        public string sequenceno
        {
            get { return mvarsequenceno; }
            set { mvarsequenceno = value; }
        }
        /// <summary>
        /// With no Order set, alphabetic wire order puts cust_cd1 through cust_cd7 first, then
        /// emp_cd, then sequenceno.
        /// </summary>
        [DataMember]
        public string cust_cd1
        {
            get { return mvarcust_cd1; }
            set { mvarcust_cd1 = value; }
        }
        [DataMember]
        public string cust_cd2
        {
            get { return mvarcust_cd2; }
            set { mvarcust_cd2 = value; }
        }
        [DataMember]
        public string cust_cd3
        {
            get { return mvarcust_cd3; }
            set { mvarcust_cd3 = value; }
        }
        [DataMember]
        public string cust_cd4
        {
            get { return mvarcust_cd4; }
            set { mvarcust_cd4 = value; }
        }
        [DataMember]
        public string cust_cd5
        {
            get { return mvarcust_cd5; }
            set { mvarcust_cd5 = value; }
        }
        [DataMember]
        public string cust_cd6
        {
            get { return mvarcust_cd6; }
            set { mvarcust_cd6 = value; }
        }
        [DataMember]
        public string cust_cd7
        {
            get { return mvarcust_cd7; }
            set { mvarcust_cd7 = value; }
        }
    }
}
