using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
namespace androservice
{
    /// <summary>
    /// Discount record sent to devices through the service contract; each property marked
    /// DataMember is serialized under its own name, so renaming one changes the wire format the
    /// devices read.
    /// </summary>
    [DataContract]
    public class tmst_discount
    {

        /// <summary>
        /// Backing fields are protected so derived types can reach them; only the properties carry
        /// DataMember, so the fields themselves are never serialized.
        /// </summary>
        protected string _disc_cd;
        protected string _rditem;
        protected string _rdcustomer;
        protected string _discount_mec;
        protected string _cusgrcd;
        protected string _custtyp;
        protected string _item_cd;
        protected string _prod_cd;
        protected string _item_cd_free;
        protected string _prod_cd_free;
        /// <summary>
        /// qty_min and qty_max both default to 0 when the constructor does not set them.
        /// </summary>
        protected double _qty_min;
        protected double _free_qty;
        protected double _free_amt;
        protected double _free_pct;
        protected string _uom;
        protected string _uom_free;
        protected string _remark;
        protected double _qty_max;

        /// <summary>
        /// Only the code, the two rd fields, the mechanism, the remark and the maximum quantity are
        /// set here; every other string stays null and every other number stays 0 until assigned.
        /// </summary>
        public tmst_discount(string sDiscCode, string srdItem, string sRdCustomer, string sDiscMec, string sRemark, double dqty_max)
        {
            disc_cd = sDiscCode;
            rditem = srdItem;
            rdcustomer = sRdCustomer;
            discount_mec = sDiscMec;
            remark = sRemark;
            qty_max = dqty_max;
        }

        [DataMember]
        public string remark { get { return _remark; } set { _remark = value; } }


        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }

        [DataMember]
        public string rditem
        {
            get { return _rditem; }
            set { _rditem = value; }
        }

        [DataMember]
        public string rdcustomer
        {
            get { return _rdcustomer; }
            set { _rdcustomer = value; }
        }

        [DataMember]
        public string discount_mec
        {
            get { return _discount_mec; }
            set { _discount_mec = value; }
        }

        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }


        [DataMember]
        public string item_cd_free
        {
            get { return _item_cd_free; }
            set { _item_cd_free = value; }
        }


        [DataMember]
        public string prod_cd
        {
            get { return _prod_cd; }
            set { _prod_cd = value; }
        }

        [DataMember]
        public string prod_cd_free
        {
            get { return _prod_cd_free; }
            set { _prod_cd_free = value; }
        }


        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }

        [DataMember]
        public string uom_free
        {
            get { return _uom_free; }
            set { _uom_free = value; }
        }

        [DataMember]
        public double qty_min
        {
            get { return _qty_min; }
            set { _qty_min = value; }
        }

        [DataMember]
        public double free_qty
        {
            get { return _free_qty; }
            set { _free_qty = value; }
        }

        /// <summary>
        /// free_qty, free_amt and free_pct are separate values, each defaulting to 0 when unset.
        /// </summary>
        [DataMember]
        public double free_amt
        {
            get { return _free_amt; }
            set { _free_amt = value; }
        }

        [DataMember]
        public double free_pct
        {
            get { return _free_pct; }
            set { _free_pct = value; }
        }


        [DataMember]
        public double qty_max
        {
            get { return _qty_max; }
            set { _qty_max = value; }
        }
    }

    // Use a data contract as illustrated in the sample below to add composite types to service operations.
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// These initializers run for objects built with new; a data contract deserializer does not
        /// run them, so a received value that lacks a member keeps the type default instead.
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
