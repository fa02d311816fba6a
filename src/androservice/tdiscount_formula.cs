/*
 * Describes one discount formula row for WCF transport. It holds a discount code, a quantity band
 * given by min_qty and max_qty, a disc_method string, and the discount expressed three ways: a
 * quantity, an amount and a percentage. uom and uom_free give the units. The class only stores
 * these values. It does not check that min_qty is at most max_qty, and it does not decide which of
 * the three discount measures applies.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tdiscount_formula
    {
        protected string _disc_cd;
        protected double _min_qty;
        protected double _max_qty;
        protected string _disc_method;
        protected double _disc_qty;
        protected double _disc_amt;
        protected string _uom;
        protected double _disc_pct;
        protected string _uom_free;

        /// <summary>
        /// Parameter order differs from field order: sUOM is the seventh argument and dDiscPct the
        /// eighth. Swapping a string with a double fails to compile, but swapping min and max, or
        /// disc_qty and disc_amt, compiles silently.
        /// </summary>
        public tdiscount_formula(string sDiscCode,double dMinQty, double dMaxQty, string sDiscMethod, double dDiscQty, double dDiscAmt, string sUOM, double dDiscPct, string sUomFree)
        {
            disc_cd = sDiscCode;
            min_qty = dMinQty;
            max_qty = dMaxQty;
            disc_method = sDiscMethod;
            disc_qty = dDiscQty;
            disc_amt = dDiscAmt;
            disc_pct = dDiscPct;
            uom = sUOM;
            uom_free = sUomFree;
        }

        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        [DataMember]
        public double min_qty
        {
            get { return _min_qty; }
            set { _min_qty = value; }
        }
        [DataMember]
        public double max_qty
        {
            get { return _max_qty; }
            set { _max_qty = value; }
        }
        [DataMember]
        public string disc_method
        {
            get { return _disc_method; }
            set { _disc_method = value; }
        }
        [DataMember]
        public double disc_qty
        {
            get { return _disc_qty; }
            set { _disc_qty = value; }
        }
        [DataMember]
        public double disc_amt
        {
            get { return _disc_amt; }
            set { _disc_amt = value; }
        }
        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }
        [DataMember]
        public double disc_pct
        {
            get { return _disc_pct; }
            set { _disc_pct = value; }
        }
        [DataMember]
        public string uom_free
        {
            get { return _uom_free; }
            set { _uom_free = value; }
        }
    }
}
