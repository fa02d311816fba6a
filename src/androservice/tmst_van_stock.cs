/*
 * Carries a vehicle code, an item code and a quantity as a WCF data contract. It has the same
 * shape as tmst_stock, with the vehicle code in place of the warehouse code.
 */
using System.Runtime.Serialization;

namespace androservice
{
    /// <summary>
    /// Stock of one item on one vehicle.
    /// </summary>
    [DataContract]
    public class tmst_van_stock
    {
        #region "Property"
        protected string _vhc_cd;
        [DataMember]
        public string vhc_cd
        {
            get { return _vhc_cd; }
            set { _vhc_cd = value; }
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
        #endregion

        #region "Constructor"
        /// <summary>
        /// Sets the three members in argument order; qty is a double, so a whole-number stock such
        /// as 3 comes back as 3.0.
        /// </summary>
        public tmst_van_stock(string sVhcCode, string sItemCode, double dQty)
        {
            this.vhc_cd = sVhcCode;
            this.item_cd = sItemCode;
            this.qty = dQty;
        }
        #endregion
    }
}
