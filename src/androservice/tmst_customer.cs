/*
 * Carries one customer record as a WCF data contract. Each [DataMember] sits on a public property,
 * so the serialized names are the property names and the protected underscore fields stay off the
 * wire. Every property passes its value straight to its field with no checks, so null and empty
 * strings go through unchanged.
 */
using System.Runtime.Serialization;

namespace androservice
{
    /// <summary>
    /// Customer master row of the device's salespoint; the coordinates travel as strings, as in tmst_customer_upd.
    /// </summary>
    [DataContract]
    public class tmst_customer
    {
        #region "Property"
        protected string _cust_cd;
        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }

        protected string _cust_nm;
        [DataMember]
        public string cust_nm
        {
            get { return _cust_nm; }
            set { _cust_nm = value; }
        }

        protected string _salespointcd;
        [DataMember]
        public string salespointcd
        {
            get { return _salespointcd; }
            set { _salespointcd = value; }
        }

        protected string _cusgrcd;
        [DataMember]
        public string cusgrcd
        {
            get { return _cusgrcd; }
            set { _cusgrcd = value; }
        }

        protected string _cust_typ;
        [DataMember]
        public string cust_typ
        {
            get { return _cust_typ; }
            set { _cust_typ = value; }
        }

        /// <summary>
        /// Kept as text, a value such as "46.7" round-trips with no number formatting applied;
        /// nothing here checks that it parses.
        /// </summary>
        protected string _longitude;
        [DataMember]
        public string longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        protected string _latitude;
        [DataMember]
        public string latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Sets all seven members through their properties. DataContractSerializer builds incoming
        /// instances without calling any constructor, so this one runs only where code builds a row
        /// itself.
        /// </summary>
        public tmst_customer(string sCustCode, string sCustName, string sSalespoint, string sCusGrCd, string sCustTyp, string sLongitude, string sLatitude)
        {
            this.cust_cd = sCustCode;
            this.cust_nm = sCustName;
            this.salespointcd = sSalespoint;
            this.cusgrcd = sCusGrCd;
            this.cust_typ = sCustTyp;
            this.longitude = sLongitude;
            this.latitude = sLatitude;
        }
        #endregion
    }
}
