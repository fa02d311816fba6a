/*
 * Holds one discount line as a WCF data contract: a discount code, so_cd, an item code, a
 * quantity, a unit string and an amount. Its data members match ttab_salesorder_discount name for
 * name, so both serialize the same six members, but the two classes share no base type.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_canvasorder_discount
    {
        protected string _disc_cd;
        protected string _so_cd;
        protected string _item_cd;
        protected double _qty;
        protected string _uom;
        protected double _amt;

        /// <summary>
        /// The constructor takes the so_cd argument before the item code but assigns item_cd first.
        /// This order has no effect, because each setter writes only its own field.
        /// </summary>
        public ttab_canvasorder_discount(string sDiscCode, string sSOCode, string sItemCode, double dQty, string sUOM, double dAmt)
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
