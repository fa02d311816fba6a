/*
 * Describes one canvas sale line as a WCF data contract of eleven members, each serialized under
 * its property name and stored in a protected field. With only the implicit parameterless
 * constructor, callers fill an instance through its setters, and any member left unset keeps its
 * type's default.
 */
using System;
using System.Runtime.Serialization;

namespace androservice
{
    /// <summary>
    /// Canvas (van) sale line: the members of tsalesorder that a canvas sale carries. Like tsalesorder it
    /// declares no constructor.
    /// </summary>
    [DataContract]
    public class ttablet_canvasorder
    {
        #region "Property"
        /// <summary>
        /// so_cd has no default value; until it is set it is null.
        /// </summary>
        protected string _so_cd;
        [DataMember]
        public string so_cd
        {
            get { return _so_cd; }
            set { _so_cd = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset so_dt is DateTime.MinValue rather than null.
        /// </summary>
        protected DateTime _so_dt;
        [DataMember]
        public DateTime so_dt
        {
            get { return _so_dt; }
            set { _so_dt = value; }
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

        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        /// <summary>
        /// qty and unitprice are doubles, so a line left unset reads as zero quantity at zero
        /// price; neither can be null.
        /// </summary>
        protected double _qty;
        [DataMember]
        public double qty
        {
            get { return _qty; }
            set { _qty = value; }
        }

        protected string _uom;
        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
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
        /// A plain string with no format check, so null, empty or any text passes through.
        /// </summary>
        protected string _manual_no;
        [DataMember]
        public string manual_no
        {
            get { return _manual_no; }
            set { _manual_no = value; }
        }
        #endregion
    }
}
