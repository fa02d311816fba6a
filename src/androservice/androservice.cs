/*
 * Declares WCF data contracts: plain classes that DataContractSerializer converts to and from the
 * messages exchanged with clients. Only the public properties tagged [DataMember] are serialized,
 * and their protected or private backing fields stay local. No type holds a reference to another.
 * Headers and lines share keys such as tab_no, inv_no or tab_trf_no only as equal strings, so
 * callers match them by value. Most classes have a constructor that copies each argument into its
 * property. No class validates input, and none shares state with another.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace androservice
{
    /// <summary>
    /// Because the class is marked [DataContract], it is opt-in: a member is written only if it
    /// carries [DataMember]. The instance just links one disc_cd to one cusgrcd.
    /// </summary>
    [DataContract]
    public class tdiscount_cusgrcd
    {
        #region "Property"
        /// <summary>
        /// The field is protected so a derived class can bypass the property. The serializer never
        /// sees the field because the field has no DataMember attribute.
        /// </summary>
        protected string _disc_cd;
        /// <summary>
        /// No Name is given, so the wire element takes the property name, disc_cd. Renaming the
        /// property changes the contract that clients see.
        /// </summary>
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }

        protected string _cusgrcd;
        [DataMember]
        public string cusgrcd
        {
            get { return _cusgrcd; }
            set { _cusgrcd = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Both arguments go through the setters unchanged, and null or empty strings are kept as
        /// they are. DataContractSerializer does not run this constructor when reading a message,
        /// so a deserialized instance gets its values only from the incoming members.
        /// </summary>
        public tdiscount_cusgrcd(string sDiscCode, string sCusGrCd)
        {
            this.disc_cd = sDiscCode;
            this.cusgrcd = sCusGrCd;
        }
        #endregion
    }

    /// <summary>
    /// Holds one position sample for a salesman_cd: a date, a time of day kept apart from it, and
    /// longitude and latitude as doubles.
    /// </summary>
    [DataContract]
    public class tsalesman_traffic
    {
        #region "Property"
        protected string _salesman_cd;
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }

        /// <summary>
        /// DateTime is a value type, so a member missing from an incoming message leaves
        /// DateTime.MinValue instead of null. A reader cannot tell an absent date from that
        /// default.
        /// </summary>
        protected DateTime _traffic_dt;
        [DataMember]
        public DateTime traffic_dt
        {
            get { return _traffic_dt; }
            set { _traffic_dt = value; }
        }

        /// <summary>
        /// The time is kept apart from traffic_dt and never merged with it. If traffic_dt has a
        /// zero time part and traffic_time is 14:30:00, adding the two gives that day at 14:30. The
        /// serializer writes a TimeSpan as an XML duration, such as PT14H30M.
        /// </summary>
        protected TimeSpan _traffic_time;
        [DataMember]
        public TimeSpan traffic_time
        {
            get { return _traffic_time; }
            set { _traffic_time = value; }
        }

        /// <summary>
        /// This is a plain double with no range check, so any value, including one outside -180 to
        /// 180, is stored and serialized unchanged.
        /// </summary>
        protected double _longitude;
        [DataMember]
        public double longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        protected double _latitude;
        [DataMember]
        public double latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// All five arguments are assigned in order. dLongitude comes before dLatitude, and both
        /// are doubles, so passing them in the other order compiles and stores them swapped.
        /// </summary>
        public tsalesman_traffic(string sSalesmanCode, DateTime dtTraffic, TimeSpan tmTraffic, double dLongitude,
            double dLatitude)
        {
            this.salesman_cd = sSalesmanCode;
            this.traffic_dt = dtTraffic;
            this.traffic_time = tmTraffic;
            this.longitude = dLongitude;
            this.latitude = dLatitude;
        }
        #endregion
    }

    /// <summary>
    /// Links an adjust_value to the pair of a custtype and an item_cd. tadjustmentprice_cusgrcd has
    /// the same shape but uses cusgrcd in place of custtype.
    /// </summary>
    [DataContract]
    public class tadjustmentprice_custtype
    {
        #region "Property"
        protected string _custtype;
        [DataMember]
        public string custtype
        {
            get { return _custtype; }
            set { _custtype = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        /// <summary>
        /// Any double is accepted, including zero or a negative value. Nothing here applies the
        /// value to a price; it is only stored and serialized.
        /// </summary>
        protected double _adjust_value;
        [DataMember]
        public double adjust_value
        {
            get { return _adjust_value; }
            set { _adjust_value = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Copies the three arguments unchanged. Every property is public read-write, so the values
        /// can be replaced after construction.
        /// </summary>
        public tadjustmentprice_custtype(string sCustType, string sItemCode, double dAdjustValue)
        {
            this.custtype = sCustType;
            this.item_cd = sItemCode;
            this.adjust_value = dAdjustValue;
        }
        #endregion
    }

    /// <summary>
    /// Has the same three-member layout as tadjustmentprice_custtype. The contract name comes from
    /// the class name, so the two serialize as distinct contracts and are not interchangeable on
    /// the wire.
    /// </summary>
    [DataContract]
    public class tadjustmentprice_cusgrcd
    {
        #region "Property"
        protected string _cusgrcd;
        [DataMember]
        public string cusgrcd
        {
            get { return _cusgrcd; }
            set { _cusgrcd = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        protected double _adjust_value;
        [DataMember]
        public double adjust_value
        {
            get { return _adjust_value; }
            set { _adjust_value = value; }
        }
        #endregion

        #region "Constructor"
        public tadjustmentprice_cusgrcd(string sCusGrCd, string sItemCode, double dAdjustvalue)
        {
            this.cusgrcd = sCusGrCd;
            this.item_cd = sItemCode;
            this.adjust_value = dAdjustvalue;
        }
        #endregion
    }

    /// <summary>
    /// A transfer line that carries the same tab_trf_no member as ttab_internaltransfer. Nothing
    /// links a line to its header except equal strings, so callers join them by comparing
    /// tab_trf_no.
    /// </summary>
    [DataContract]
    public class ttab_internaltransfer_dtl
    {
        #region "Property"
        protected string _tab_trf_no;
        [DataMember]
        public string tab_trf_no
        {
            get { return _tab_trf_no; }
            set { _tab_trf_no = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        /// <summary>
        /// Because qty is a double, fractional quantities such as 0.5 can be stored. No check
        /// rejects zero or negative values.
        /// </summary>
        protected double _qty;
        [DataMember]
        public double qty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        #endregion

        #region "Constructor"
        public ttab_internaltransfer_dtl(string sTabTrfNo, string sItemCode, double dQty)
        {
        }
        #endregion
    }

    /// <summary>
    /// The transfer header holds its date, trf_typ, location codes, salesman_cd and manual_no as
    /// independent members. It has no collection of ttab_internaltransfer_dtl lines, so header and
    /// lines travel as separate objects.
    /// </summary>
    [DataContract]
    public class ttab_internaltransfer
    {
        #region "Property"
        protected string _tab_trf_no;
        [DataMember]
        public string tab_trf_no
        {
            get { return _tab_trf_no; }
            set { _tab_trf_no = value; }
        }

        protected string _trf_typ;
        [DataMember]
        public string trf_typ
        {
            get { return _trf_typ; }
            set { _trf_typ = value; }
        }

        /// <summary>
        /// DataContractSerializer carries DateTime.Kind. A Utc value is written with Z, a Local
        /// value with its offset, and an Unspecified value with neither, so both sides must agree
        /// on Kind when comparing dates.
        /// </summary>
        protected DateTime _trf_dt;
        [DataMember]
        public DateTime trf_dt
        {
            get { return _trf_dt; }
            set { _trf_dt = value; }
        }

        protected string _whs_cd;
        [DataMember]
        public string whs_cd
        {
            get { return _whs_cd; }
            set { _whs_cd = value; }
        }

        protected string _bin_cd;
        [DataMember]
        public string bin_cd
        {
            get { return _bin_cd; }
            set { _bin_cd = value; }
        }

        protected string _vhc_cd;
        [DataMember]
        public string vhc_cd
        {
            get { return _vhc_cd; }
            set { _vhc_cd = value; }
        }

        protected string _bin_cd_vhc;
        [DataMember]
        public string bin_cd_vhc
        {
            get { return _bin_cd_vhc; }
            set { _bin_cd_vhc = value; }
        }

        protected string _salesman_cd;
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }

        protected string _manual_no;
        [DataMember]
        public string manual_no
        {
            get { return _manual_no; }
            set { _manual_no = value; }
        }
        #endregion

        #region "Constructor"
        public ttab_internaltransfer(string sTabTrfNo, DateTime dttrf, string sTrf_typ, string sWhsCode, 
            string sBinCode, string sVhcCode, string sBinCodeVhc, string sSalesmanCode, string smanual_no)
        {
        }
        #endregion
    }

    /// <summary>
    /// A return line that carries tabretur_no with that spelling, along with quantity, prices,
    /// exp_dt, condition and reason texts, whs_cd, bin_cd and uom.
    /// </summary>
    [DataContract]
    public class ttab_salesreturn_dtl
    {
        #region "Property"
        protected string _tabretur_no;
        [DataMember]
        public string tabretur_no
        {
            get { return _tabretur_no; }
            set { _tabretur_no = value; }
        }

        protected string _salespointcd;
        [DataMember]
        public string salespointcd
        {
            get { return _salespointcd; }
            set { _salespointcd = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        protected double _qty;
        [DataMember]
        public double qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

        protected double _unitprice;
        [DataMember]
        public double unitprice
        {
            get { return _unitprice; }
            set { _unitprice = value; }
        }

        /// <summary>
        /// The value is stored as passed and never derived from qty and unitprice. With qty 3 and
        /// unitprice 2.5, a caller passing 7 keeps 7, not 7.5.
        /// </summary>
        protected double _subtotal;
        [DataMember]
        public double subtotal
        {
            get { return _subtotal; }
            set { _subtotal = value; }
        }

        /// <summary>
        /// exp_dt is a non-nullable DateTime, so every line carries a date. If it is never set, the
        /// date is DateTime.MinValue.
        /// </summary>
        protected DateTime _exp_dt;
        [DataMember]
        public DateTime exp_dt
        {
            get { return _exp_dt; }
            set { _exp_dt = value; }
        }

        protected string _condition;
        [DataMember]
        public string condition
        {
            get { return _condition; }
            set { _condition = value; }
        }

        protected string _reason;
        [DataMember]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        protected string _whs_cd;
        [DataMember]
        public string whs_cd
        {
            get { return _whs_cd; }
            set { _whs_cd = value; }
        }

        protected string _bin_cd;
        [DataMember]
        public string bin_cd
        {
            get { return _bin_cd; }
            set { _bin_cd = value; }
        }

        /// <summary>
        /// A second price beside unitprice. Both are plain doubles, and neither is checked against
        /// the other or against subtotal.
        /// </summary>
        protected double _custprice;
        [DataMember]
        public double custprice
        {
            get { return _custprice; }
            set { _custprice = value; }
        }

        protected string _uom;
        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Thirteen arguments are assigned by name to matching properties. dQty, dUnitprice and
        /// dSubTotal are all double, and sCondition through sBinCode are all string, so a swapped
        /// neighbour compiles without error.
        /// </summary>
        public ttab_salesreturn_dtl(string sTabReturnNo, string sSalespoint, string sItemCode, double dQty,
            double dUnitprice, double dSubTotal, DateTime dtExp, string sCondition, string sReason, 
            string sWhsCode, string sBinCode, double dCustPrice, string sUom)
        {
            this.tabretur_no = sTabReturnNo;
            this.salespointcd = sSalespoint;
            this.item_cd = sItemCode;
            this.qty = dQty;
            this.unitprice = dUnitprice;
            this.subtotal = dSubTotal;
            this.exp_dt = dtExp;
            this.condition = sCondition;
            this.reason = sReason;
            this.whs_cd = sWhsCode;
            this.bin_cd = sBinCode;
            this.custprice = dCustPrice;
            this.uom = sUom;
        }
        #endregion
    }

    /// <summary>
    /// The return header has no list of ttab_salesreturn_dtl lines. Header and lines are sent as
    /// separate objects and matched by the return number string.
    /// </summary>
    [DataContract]
    public class ttab_salesreturn
    {
        #region "Property"
        /// <summary>
        /// The backing field is _tabretur_no, but the property, and so the wire name, is
        /// tabreturn_no. ttab_salesreturn_dtl exposes tabretur_no, so clients must use each class's
        /// own spelling.
        /// </summary>
        protected string _tabretur_no;
        [DataMember]
        public string tabreturn_no
        {
            get { return _tabretur_no; }
            set { _tabretur_no = value; }
        }

        protected string _retur_typ;
        [DataMember]
        public string retur_typ
        {
            get { return _retur_typ; }
            set { _retur_typ = value; }
        }

        protected string _salespointcd;
        [DataMember]
        public string salespointcd
        {
            get { return _salespointcd; }
            set { _salespointcd = value; }
        }

        protected DateTime _retur_dt;
        [DataMember]
        public DateTime retur_dt
        {
            get { return _retur_dt; }
            set { _retur_dt = value; }
        }

        protected string _cust_cd;
        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }

        protected string _salesman_cd;
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }

        /// <summary>
        /// totamt is not summed from any line subtotals. It holds whatever value the caller
        /// supplies.
        /// </summary>
        protected double _totamt;
        [DataMember]
        public double totamt
        {
            get { return _totamt; }
            set { _totamt = value; }
        }

        protected string _manual_no;
        [DataMember]
        public string manual_no
        {
            get { return _manual_no; }
            set { _manual_no = value; }
        }

        protected string _custmanual_no;
        [DataMember]
        public string custmanual_no
        {
            get { return _custmanual_no; }
            set { _custmanual_no = value; }
        }

        protected string _payment_no;
        [DataMember]
        public string payment_no
        {
            get { return _payment_no; }
            set { _payment_no = value; }
        }

        protected string _remark;
        [DataMember]
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Eleven arguments are copied to the properties. sTabReturNo feeds tabreturn_no, the wire
        /// name that differs from the detail class.
        /// </summary>
        public ttab_salesreturn(string sTabReturNo, string sReturType, string sSalespointcd,
            DateTime dtReturn, string sCustCode, string sSalesmanCode, double dTotAmt, string sManualNo, string sCustManNo,
            string sPaymentNo, string sRemark) 
        {
            this.tabreturn_no = sTabReturNo;
            this.retur_typ = sReturType;
            this.salespointcd = sSalespointcd;
            this.retur_dt = dtReturn;
            this.cust_cd = sCustCode;
            this.salesman_cd = sSalesmanCode;
            this.totamt = dTotAmt;
            this.manual_no = sManualNo;
            this.custmanual_no = sCustManNo;
            this.payment_no = sPaymentNo;
            this.remark = sRemark;
        }
        #endregion
    }

    /// <summary>
    /// A payment line with tab_no, inv_no, amt, disc_amt and disconepct. ttab_payment_receipt_dtl
    /// below has the first four members without disconepct, and the two serialize as separate
    /// contracts.
    /// </summary>
    [DataContract]
    public class ttab_paymentreceipt_dtl
    {
        #region "Property"
        protected string _tab_no;
        [DataMember]
        public string tab_no
        {
            get { return _tab_no; }
            set { _tab_no = value; }
        }

        protected string _inv_no;
        [DataMember]
        public string inv_no
        {
            get { return _inv_no; }
            set { _inv_no = value; }
        }

        protected double _amt;
        [DataMember]
        public double amt
        {
            get { return _amt; }
            set { _amt = value; }
        }

        protected double _disc_amt;
        [DataMember]
        public double disc_amt
        {
            get { return _disc_amt; }
            set { _disc_amt = value; }
        }

        /// <summary>
        /// Stored as given. Nothing relates disconepct to amt or disc_amt, so a caller recomputing
        /// one must update the others itself.
        /// </summary>
        protected double _disconepct;
        [DataMember]
        public double disconepct
        {
            get { return _disconepct; }
            set { _disconepct = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Copies all five arguments. dAmt, dDiscAmt and dDiscOnePct are three doubles in a row, so
        /// an argument swap compiles unnoticed.
        /// </summary>
        public ttab_paymentreceipt_dtl(string sTabNo, string sInvNo, double dAmt, double dDiscAmt, double dDiscOnePct)
        {
            this.tab_no = sTabNo;
            this.inv_no = sInvNo;
            this.amt = dAmt;
            this.disc_amt = dDiscAmt;
            this.disconepct = dDiscOnePct;
        }
        #endregion
    }

    /// <summary>
    /// An invoice record whose balance and totamt are stored independently. An invoice with totamt
    /// 100 and balance 40 is simply those two numbers, and no relation between them is enforced.
    /// </summary>
    [DataContract]
    public class tdosales_invoice
    {
        #region "Property"
        protected string _inv_no;
        [DataMember]
        public string inv_no
        {
            get { return _inv_no; }
            set { _inv_no = value; }
        }

        protected string _salespointcd;
        [DataMember]
        public string salespointcd
        {
            get { return _salespointcd; }
            set { _salespointcd = value; }
        }

        protected string _salesman_cd;
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }

        protected string _cust_cd;
        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }

        protected double _balance;
        [DataMember]
        public double balance
        {
            get { return _balance; }
            set { _balance = value; }
        }

        protected double _totamt;
        [DataMember]
        public double totamt
        {
            get { return _totamt; }
            set { _totamt = value; }
        }

        protected DateTime _inv_dt;
        [DataMember]
        public DateTime inv_dt
        {
            get { return _inv_dt; }
            set { _inv_dt = value; }
        }

        protected DateTime _due_dt;
        [DataMember]
        public DateTime due_dt
        {
            get { return _due_dt; }
            set { _due_dt = value; }
        }

        protected string _inv_sta_id;
        [DataMember]
        public string inv_sta_id
        {
            get { return _inv_sta_id; }
            set { _inv_sta_id = value; }
        }

        /// <summary>
        /// This field and _isbooking are private, unlike the protected fields beside them, so a
        /// derived class reaches manual_no and isbooking only through the properties.
        /// </summary>
        private string mvarmanual_no;
        [DataMember]
        public string manual_no
        {
            get { return mvarmanual_no; }
            set { mvarmanual_no = value; }
        }

        /// <summary>
        /// received_dt is non-nullable, so an instance whose received_dt was never set reports
        /// DateTime.MinValue instead of null.
        /// </summary>
        protected DateTime _received_dt;
        [DataMember]
        public DateTime received_dt
        {
            get { return _received_dt; }
            set { _received_dt = value; }
        }

        private bool _isbooking;
        [DataMember]
        public bool isbooking
        {
            get { return _isbooking; }
            set { _isbooking  = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Takes twelve arguments. The parameter order puts sInvStaID before dtInv and dtDue,
        /// unlike the property order. The body assigns by name, so positional callers must follow
        /// the parameter list.
        /// </summary>
        public tdosales_invoice(string sInvNo, string sSalespointCd, string sSalesmanCode, string sCustCode, double dBalance,
            double dTotAmt, string sInvStaID, DateTime dtInv, DateTime dtDue, string sManualNo, DateTime dtReceived, bool bBooking)
        {
            this.inv_no = sInvNo;
            this.salespointcd = sSalespointCd;
            this.salesman_cd = sSalesmanCode;
            this.cust_cd = sCustCode;
            this.balance = dBalance;
            this.totamt = dTotAmt;
            this.inv_sta_id = sInvStaID;
            this.inv_dt = dtInv;
            this.due_dt = dtDue;
            this.manual_no = sManualNo;
            this.received_dt = dtReceived;
            this.isbooking = bBooking;
        }
        #endregion

    }

    /// <summary>
    /// A four-member payment line. It shares tab_no with ttab_payment_receipt and inv_no with
    /// tdosales_invoice only by string value.
    /// </summary>
    [DataContract]
    public class ttab_payment_receipt_dtl
    {
        #region "Property"
        protected string _tab_no;
        [DataMember]
        public string tab_no
        {
            get { return _tab_no; }
            set { _tab_no = value; }
        }

        protected string _inv_no;
        [DataMember]
        public string inv_no
        {
            get { return _inv_no; }
            set { _inv_no = value; }
        }

        protected double _amt;
        [DataMember]
        public double amt
        {
            get { return _amt; }
            set { _amt = value; }
        }

        protected double _disc_amt;
        [DataMember]
        public double disc_amt
        {
            get { return _disc_amt; }
            set { _disc_amt = value; }
        }
        #endregion

        #region "Constructor"
        public ttab_payment_receipt_dtl(string sTabNo, string sInvNo, double dAmt, double dDiscAmt)
        {
        }
        #endregion
    }

    /// <summary>
    /// The payment header holds payment_typ, btcheq_no, acc_no, inv_typ and totamt as independent
    /// members. No member's value is checked against another's.
    /// </summary>
    [DataContract]
    public class ttab_payment_receipt
    {
        #region "Property"
        protected string _tab_no;
        [DataMember]
        public string tab_no
        {
            get { return _tab_no; }
            set { _tab_no = value; }
        }

        protected DateTime _tab_dt;
        [DataMember]
        public DateTime tab_dt
        {
            get { return _tab_dt; }
            set { _tab_dt = value; }
        }

        protected string _cust_cd;
        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }

        protected string _salesman_cd;
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }

        protected string _payment_typ;
        [DataMember]
        public string payment_typ
        {
            get { return _payment_typ; }
            set { _payment_typ = value; }
        }

        protected string _btcheq_no;
        [DataMember]
        public string btcheq_no
        {
            get { return _btcheq_no; }
            set { _btcheq_no = value; }
        }

        protected string _acc_no;
        [DataMember]
        public string acc_no
        {
            get { return _acc_no; }
            set { _acc_no = value; }
        }

        protected double _totamt;
        [DataMember]
        public double totamt
        {
            get { return _totamt; }
            set { _totamt = value; }
        }

        protected string _inv_typ;
        [DataMember]
        public string inv_typ
        {
            get { return _inv_typ; }
            set { _inv_typ = value; }
        }

        /// <summary>
        /// manual_no and due_dt use private backing fields, while the other fields here are
        /// protected. A derived class must go through the properties for these two.
        /// </summary>
        private string mvarmanual_no;
        [DataMember]
        public string manual_no
        {
            get { return mvarmanual_no; }
            set { mvarmanual_no = value; }
        }

        private DateTime _due_dt;
        [DataMember]
        public DateTime due_dt
        {
            get { return _due_dt; }
            set { _due_dt = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Takes eleven arguments. smanual_no comes before sInvTyp even though inv_typ is declared
        /// first, and the assignments are by name, so each value still lands in its matching
        /// property.
        /// </summary>
        public ttab_payment_receipt(string sTabNo, DateTime dtTab, string sCustCode, string sSalesmanCode,
            string sPaymentType, string sBtCheqNo, string sAccNo, double dtotamt, 
            string smanual_no, string sInvTyp, DateTime dtDue)
        {
            this.tab_no = sTabNo;
            this.tab_dt = dtTab;
            this.cust_cd = sCustCode;
            this.salesman_cd = sSalesmanCode;
            this.payment_typ = sPaymentType;
            this.btcheq_no = sBtCheqNo;
            this.acc_no = sAccNo;
            this.totamt = dtotamt;

            this.manual_no = smanual_no;
            this.inv_typ = sInvTyp;
            this.due_dt = dtDue;
        }
        #endregion
    }

    /// <summary>
    /// A name, value and description triple, all held as strings. The class does no lookup, so any
    /// meaning of fld_nm or fld_valu lies with the code that fills it.
    /// </summary>
    [DataContract]
    public class tfield_value
    {
        #region "Property"
        protected string _fld_nm;
        [DataMember]
        public string fld_nm
        {
            get { return _fld_nm; }
            set { _fld_nm = value; }
        }

        protected string _fld_valu;
        [DataMember]
        public string fld_valu
        {
            get { return _fld_valu; }
            set { _fld_valu = value; }
        }

        protected string _fld_desc;
        [DataMember]
        public string fld_desc
        {
            get { return _fld_desc; }
            set { _fld_desc = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Copies the three strings unchanged. Null or empty values are kept, and the serializer
        /// writes them as they are.
        /// </summary>
        public tfield_value(string sFldNm, string sFldValu, string sFldDesc)
        {
            this.fld_nm = sFldNm;
            this.fld_valu = sFldValu;
            this.fld_desc = sFldDesc;
        }
        #endregion
    }

    /// <summary>
    /// Holds emp_cd, emp_nm and salespointcd as strings with no checks on any of them.
    /// </summary>
    [DataContract]
    public class tmst_employee
    {
        #region "Property"
        protected string _emp_cd;
        [DataMember]
        public string emp_cd
        {
            get { return _emp_cd; }
            set { _emp_cd = value; }
        }

        protected string _emp_nm;
        [DataMember]
        public string emp_nm
        {
            get { return _emp_nm; }
            set { _emp_nm = value; }
        }

        protected string _salespointcd;
        [DataMember]
        public string salespointcd
        {
            get { return _salespointcd; }
            set { _salespointcd = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Assigns the three arguments through the setters in declaration order.
        /// </summary>
        public tmst_employee(string sEmpCode, string sEmpName, string sSalespoint)
        {
            this.emp_cd = sEmpCode;
            this.emp_nm = sEmpName;
            this.salespointcd = sSalespoint;

        }
        #endregion
    }

    /// <summary>
    /// Pairs an item_cd with a disc_cd. It declares item_cd first, while tdiscount_item and
    /// tdiscount_product declare disc_cd first.
    /// </summary>
    [DataContract ]
    public class tdiscount_freeitem
    {
        #region "Property"
        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        protected string _disc_cd;
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Takes sItemCode first and sDiscCode second, the reverse of tdiscount_item and
        /// tdiscount_product. Both are strings, so calling it in the other classes' order compiles
        /// and stores the values swapped.
        /// </summary>
        public tdiscount_freeitem(string sItemCode, string sDiscCode)
        {
            this.item_cd = sItemCode;
            this.disc_cd = sDiscCode;
        }
        #endregion
    }

    /// <summary>
    /// Pairs a disc_cd with a prod_cd. It has the same layout as tdiscount_item but is a distinct
    /// contract named after this class.
    /// </summary>
    [DataContract]
    public class tdiscount_product
    {
        #region "Property"
        protected string _disc_cd;
        [DataMember]
        public string disc_cd 
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }

        protected string _prod_cd;
        [DataMember]
        public string prod_cd
        {
            get { return _prod_cd; }
            set { _prod_cd = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Copies sDiscCode and sProdCode unchanged into disc_cd and prod_cd.
        /// </summary>
        public tdiscount_product(string sDiscCode, string sProdCode)
        {
            this.disc_cd = sDiscCode;
            this.prod_cd = sProdCode;
        }
        #endregion
    }

    /// <summary>
    /// Pairs a disc_cd with an item_cd, with disc_cd taken first in the constructor.
    /// </summary>
    [DataContract]
    public class tdiscount_item
    {
        #region "Property"
        protected string _disc_cd;
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }
        #endregion

        #region "Constructor"
        public tdiscount_item(string sDiscCode, string sItemCode)
        {
            this.disc_cd = sDiscCode;
            this.item_cd = sItemCode;
        }
        #endregion
    }

    /// <summary>
    /// Stores a qty against a uom_from and uom_to pair for one item_cd. The class performs no
    /// conversion, and nothing checks that the two units differ or that qty is non-zero.
    /// </summary>
    [DataContract ]
    public class titem_conversion
    {
        #region "Property"
        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        protected string _uom_from;
        [DataMember]
        public string uom_from
        {
            get { return _uom_from; }
            set { _uom_from = value; }
        }

        protected string _uom_to;

        [DataMember]
        public string uom_to
        {
            get { return _uom_to; }
            set { _uom_to = value; }
        }

        protected double _qty;
        [DataMember]
        public double qty
        {
            get { return _qty; }
            set { _qty = value; }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Copies the four arguments. sUomFrom and sUomTo are adjacent strings, so passing them in
        /// reverse order compiles and stores them reversed.
        /// </summary>
        public titem_conversion(string sItemCode, string sUomFrom, string sUomTo, double dQty)
        {
            this.item_cd = sItemCode;
            this.uom_from = sUomFrom;
            this.uom_to = sUomTo;
            this.qty = dQty;
        }
        #endregion
    }

    /// <summary>
    /// Declares no constructor, so C# supplies a public parameterless one. Every member starts at
    /// its default (null strings, zero doubles, false, DateTime.MinValue) until set one by one.
    /// Each instance holds a single item_cd alongside so_cd and cust_cd.
    /// </summary>
    [DataContract]
    public class tsalesorder
    {
        #region "Property"
        protected string _so_cd;
        [DataMember]
        public string so_cd
        {
            get { return _so_cd; }
            set { _so_cd = value; }
        }

        protected string _salesman_cd;
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        protected string _uom;
        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }

        protected DateTime _so_dt;
        [DataMember]
        public DateTime so_dt
        {
            get { return _so_dt; }
            set { _so_dt = value; }
        }

        protected double _unitprice;
        [DataMember]
        public double unitprice
        {
            get { return _unitprice; }
            set { _unitprice = value; }
        }

        protected string _whs_cd;
        [DataMember]
        public string whs_cd
        {
            get { return _whs_cd; }
            set { _whs_cd = value; }
        }

        protected string _bin_cd;
        [DataMember]
        public string bin_cd
        {
            get { return _bin_cd; }
            set { _bin_cd = value; }
        }

        /// <summary>
        /// stock_amt and stock_cust are stored as given. Neither is compared with qty or with each
        /// other.
        /// </summary>
        protected double _stock_amt;
        [DataMember]
        public double stock_amt
        {
            get { return _stock_amt; }
            set { _stock_amt = value; }
        }

        protected double _stock_cust;
        [DataMember]
        public double stock_cust
        {
            get { return _stock_cust; }
            set { _stock_cust = value; }
        }

        protected string _rdonoff;
        [DataMember]
        public string rdonoff
        {
            get { return _rdonoff; }
            set { _rdonoff = value; }
        }

        protected string _cust_cd;
        [DataMember]
        public string cust_cd
        {
            get { return _cust_cd; }
            set { _cust_cd = value; }
        }

        protected string _manual_no;
        [DataMember]
        public string manual_no
        {
            get { return _manual_no; }
            set { _manual_no = value; }
        }

        protected double _qty;
        [DataMember]
        public double qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

        /// <summary>
        /// A plain flag that no discount type in this file sets. It is true only when a caller
        /// assigns it, and false otherwise.
        /// </summary>
        protected bool _hasdiscount;
        [DataMember]
        public bool hasdiscount
        {
            get { return _hasdiscount; }
            set { _hasdiscount = value; }
        }
        #endregion


    }
}
