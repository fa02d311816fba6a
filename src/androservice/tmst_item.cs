/*
 * Carries one item record as a WCF data contract whose four string members are serialized under
 * their property names. The properties only read and write their protected fields, so a subclass
 * can also set those fields directly.
 */
using System.Runtime.Serialization;

namespace androservice
{
    /// <summary>
    /// Item master row as the device downloads it, page by page.
    /// </summary>
    [DataContract]
    public class tmst_item
    {
        #region "Property"
        protected string _item_cd;
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }

        protected string _item_nm;
        [DataMember]
        public string item_nm
        {
            get { return _item_nm; }
            set { _item_nm = value; }
        }

        protected string _prod_cd;
        [DataMember]
        public string prod_cd
        {
            get { return _prod_cd; }
            set { _prod_cd = value; }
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
        /// Fills the four members in argument order; a deserialized copy is rebuilt from its
        /// members, not through this constructor.
        /// </summary>
        public tmst_item(string sItemCode, string sItemName, string sProdCode, string sUom)
        {
            this.item_cd = sItemCode;
            this.item_nm = sItemName;
            this.prod_cd = sProdCode;
            this.uom = sUom;
        }
        #endregion
    }
}
