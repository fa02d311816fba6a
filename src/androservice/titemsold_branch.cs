/*
 * Holds a salesman code, a product code, a sell date and a quantity sold as a WCF data contract,
 * all set through the constructor's property setters.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class titemsold_branch
    {
        protected string _salesman_cd;
        protected string _prod_cd;
        protected DateTime _sell_dt;
        /// <summary>
        /// qty_sold is a double, so fractional quantities are kept. The fields are protected, so a
        /// subclass could assign them directly without going through the setters.
        /// </summary>
        protected double _qty_sold;

        public titemsold_branch(string sSalesmanCode, string sProdCd, DateTime dtSell, double dqtysold)
        {
            salesman_cd = sSalesmanCode;
            prod_cd = sProdCd;
            sell_dt = dtSell;
            qty_sold = dqtysold;
        }
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }
        [DataMember]
        public string prod_cd
        {
            get { return _prod_cd; }
            set { _prod_cd = value; }
        }
        [DataMember]
        public DateTime sell_dt
        {
            get { return _sell_dt; }
            set { _sell_dt = value; }
        }

        [DataMember]
        public double qty_sold
        {
            get { return _qty_sold; }
            set { _qty_sold = value; }
        }
    }
}
