/*
 * Holds one discount line as a WCF data contract: a discount code, so_cd, an item code, a
 * quantity, a unit string and an amount. These are the same six serialized members as
 * ttab_canvasorder_discount.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_salesorder_discount
    {
        protected string _disc_cd;
        protected string _so_cd;
        protected string _item_cd;
        protected double _qty;
        protected string _uom;
        protected double _amt;
        protected bool _hasdiscount;

        /// <summary>
        /// Arguments run discount, so_cd, item, quantity, unit, amount. The three leading strings
        /// can be swapped without a compile error.
        /// </summary>
        public ttab_salesorder_discount(string sDiscCode, string sSOCode, string sItemCode, double dQty, string sUOM, double dAmt)
        {
            disc_cd = sDiscCode;
            item_cd = sItemCode;
            so_cd = sSOCode;
            qty = dQty;
            uom = sUOM;
            amt = dAmt;
        }

        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }
        [DataMember]
        public string so_cd
        {
            get { return _so_cd; }
            set { _so_cd = value; }
        }
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }
        
        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }
        /// <summary>
        /// qty and amt are independent doubles; neither is derived from the other. An amount of 0
        /// with a positive quantity is stored as given.
        /// </summary>
        [DataMember]
        public double qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

        [DataMember]
        public double amt
        {
            get { return _amt; }
            set { _amt = value; }
        }
    }
}
