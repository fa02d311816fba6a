/*
 * Carries one sales invoice's identifiers, amounts, status and dates as a data contract, so a
 * serializer such as DataContractSerializer can send it by property name. The constructor fills
 * every member through the public setters, and each setter only stores into its private backing
 * field, so the object holds no logic or checks of its own. Only the properties carry DataMember,
 * so the serialized names are the property names and the private field names never appear in the
 * serialized data.
 */
using System;
using System.Runtime.Serialization;

[DataContract()]
   public class tdosales_invoice2
    {
        private string mvarinv_no;

        private string mvarsalespointcd;

        private string mvarsalesman_cd;

        private string mvarcust_cd;

        private double mvarbalance;

        private double mvartotamt;

        private string mvarinv_sta_id;

        private DateTime mvarinv_dt;

        private DateTime mvardue_dt;

        private string mvarmanual_no;

        private DateTime _received_dt;

        private bool _isbooking;

        private double _balance_current;

        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, and the class
        /// has no parameterless one. A member absent from incoming data keeps its default, such as
        /// 0 for balance, false for isbooking or DateTime.MinValue for the dates.
        /// </summary>
        public tdosales_invoice2(string sInvNo, string sSalespointCd, string sSalesmanCode, string sCustCode,
            double dBalance, double dTotAmt, string sInvStaID, DateTime dtInv, DateTime dtDue, string sManualNo,
                DateTime dtreceived, bool bBooking, double dBalanceCurrent)
        {
            // Assigning through the properties rather than the fields gives the same result as
            // long as every setter only stores the value; a setter that gains checks would also
            // take effect here.
            inv_no = sInvNo;
            salespointcd = sSalespointCd;
            salesman_cd = sSalesmanCode;
            cust_cd = sCustCode;
            balance = dBalance;
            totamt = dTotAmt;
            inv_sta_id = sInvStaID;
            inv_dt = dtInv;
            due_dt = dtDue;
            manual_no = sManualNo;
            received_dt = dtreceived;
            isbooking = bBooking;
            balance_current = dBalanceCurrent;
        }

        /// <summary>
        /// The contract member name is balance_current; clients bind to the property name.
        /// </summary>
        [DataMember()]
        public double balance_current
        {
            get { return _balance_current; }
            set { _balance_current = value; }
        }
        [DataMember()]
        public bool isbooking
        {
            get { return _isbooking; }
            set { _isbooking = value; }
        }

        [DataMember()]
        public DateTime received_dt
        {
            get { return _received_dt; }
            set { _received_dt = value; }
        }

        [DataMember()]
        public string manual_no
        {
            get { return mvarmanual_no; }
            set { mvarmanual_no = value; }
        }

        [DataMember()]
        public string inv_no
        {
            get { return mvarinv_no; }
            set { mvarinv_no = value; }
        }
        [DataMember()]
        public string salespointcd
        {
            get { return mvarsalespointcd; }
            set { mvarsalespointcd = value; }
        }
        [DataMember()]
        public string salesman_cd
        {
            get { return mvarsalesman_cd; }
            set { mvarsalesman_cd = value; }
        }
        [DataMember()]
        public string cust_cd
        {
            get { return mvarcust_cd; }
            set { mvarcust_cd = value; }
        }
        /// <summary>
        /// balance and balance_current are stored independently, and nothing in this class keeps
        /// them related, so whichever caller fills them decides what each holds.
        /// </summary>
        [DataMember()]
        public double balance
        {
            get { return mvarbalance; }
            set { mvarbalance = value; }
        }
        [DataMember()]
        public double totamt
        {
            get { return mvartotamt; }
            set { mvartotamt = value; }
        }
        [DataMember()]
        public DateTime inv_dt
        {
            get { return mvarinv_dt; }
            set { mvarinv_dt = value; }
        }
        [DataMember()]
        public DateTime due_dt
        {
            get { return mvardue_dt; }
            set { mvardue_dt = value; }
        }
        [DataMember()]
        public string inv_sta_id
        {
            get { return mvarinv_sta_id; }
            set { mvarinv_sta_id = value; }
        }
    }
