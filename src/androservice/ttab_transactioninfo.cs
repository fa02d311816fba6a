/*
 * Holds the context of one transaction document as a WCF data contract: doc_no and doc_typ, the
 * salesman and customer codes, latitude and longitude, a checkin_option and the customer's phone.
 * All eight values are strings set once by the constructor, and nothing here parses or validates
 * them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_transactioninfo
    {
        private string _doc_no;
        private string _cust_cd;
        private string _salesman_cd;
        private string _doc_typ;
        private string _latitude;
        private string _longitude;
        private string _checkin_option;
        private string _cust_phone;

        /// <summary>
        /// Argument order is document number, document type, salesman, customer, then latitude,
        /// longitude, check-in option and phone. This differs from the field order, where customer
        /// comes before salesman and type comes last. Every parameter is a string, so a swapped
        /// pair compiles and only shows up in the data.
        /// </summary>
        public ttab_transactioninfo(string sDocNo, string sDoctype, string sSalesmanCode, string sCustCode, string sLatitude, string sLongitude, string sCheckinOption, string sCustPhone)
        {
            doc_no = sDocNo;
            doc_typ = sDoctype;
            salesman_cd = sSalesmanCode;
            cust_cd = sCustCode;
            latitude = sLatitude;
            longitude = sLongitude;
            checkin_option = sCheckinOption;
            cust_phone = sCustPhone;
        }

        [DataMember]
        public string doc_no
        {
            get { return _doc_no; }
            set { _doc_no = value; }
        }
        [DataMember]
        public string doc_typ
        {
            get { return _doc_typ; }
            set { _doc_typ = value; }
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
        /// <summary>
        /// Coordinates travel as text, so their precision and format are exactly what the caller
        /// supplied; no rounding or conversion happens here.
        /// </summary>
        [DataMember]
        public string latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        [DataMember]
        public string longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        [DataMember]
        public string checkin_option
        {
            get { return _checkin_option; }
            set { _checkin_option = value; }
        }
        [DataMember]
        public string cust_phone
        {
            get { return _cust_phone; }
            set { _cust_phone = value; }
        }
    }
}
