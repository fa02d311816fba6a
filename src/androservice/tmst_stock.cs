/*
 * Carries a warehouse code, an item code and a quantity as a WCF data contract, each serialized
 * under its property name.
 */
using System.Runtime.Serialization;

namespace androservice
{
    /// <summary>
    /// Stock of one item in one warehouse.
    /// </summary>
    [DataContract]
    public class tmst_stock
    {
        #region "Property"
        protected string _whs_cd;
        [DataMember]
        public string whs_cd
        {
            get { return _whs_cd; }
            set { _whs_cd = value; }
        }

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        /// <summary>
        /// A double, so a stored decimal such as 7.5 arrives as 7.5, and a payload without qty
        /// leaves it at 0.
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
        public tmst_stock(string sWhsCode, string sItemCode, double dQty)
        {
            this.whs_cd = sWhsCode;
            this.item_cd = sItemCode;
            this.qty = dQty;
        }
        #endregion
    }
}
