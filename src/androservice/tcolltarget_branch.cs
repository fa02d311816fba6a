/*
 * Holds a salesman code, a target date and a total amount for WCF transport. It has the same shape
 * as tachievement_branch, but the date member is named target_dt, so clients must read that name
 * rather than achieved_dt.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class tcolltarget_branch
    {
        protected string _salesman_cd;
        protected DateTime _target_dt;
        protected double _totamt;

        public tcolltarget_branch(string sSalesmanCode, DateTime dtTarget, double dTotAmt)
        {
            salesman_cd = sSalesmanCode;
            target_dt = dtTarget;
            totamt = dTotAmt;
        }
        [DataMember]
        public string salesman_cd
        {
            get { return _salesman_cd; }
            set { _salesman_cd = value; }
        }
        /// <summary>
        /// target_dt is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime target_dt
        {
            get { return _target_dt; }
            set { _target_dt = value; }
        }

        [DataMember]
        public double totamt
        {
            get { return _totamt; }
            set { _totamt = value; }
        }
    }
}
