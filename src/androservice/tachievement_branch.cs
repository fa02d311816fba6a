/*
 * Holds a salesman code, an achievement date and a total amount as a WCF data contract. The
 * constructor fills all three through the property setters. Because the DataMember attributes sit
 * on the properties, the serializer reads and writes those properties, and the protected backing
 * fields never travel under their own names.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tachievement_branch
    {
        protected string _salesman_cd;
        protected DateTime _achieved_dt;
        protected double _totamt;

        public tachievement_branch(string sSalesCode, DateTime dtAchieved, double dTotAmt)
        {
            salesman_cd = sSalesCode;
            achieved_dt = dtAchieved;
            totamt = dTotAmt;
        }
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }
        [DataMember]
        public DateTime achieved_dt
        {
            get { return _achieved_dt; }
            set { _achieved_dt = value; }
        }

        /// <summary>
        /// totamt is a double, so fractional totals pass through unchanged; nothing here rejects
        /// zero or negative values.
        /// </summary>
        [DataMember]
        public double totamt
        {
            get { return _totamt; }
            set { _totamt = value; }
        }
    }
}
