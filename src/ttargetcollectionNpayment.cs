/*
 * Carries three amounts, a collection target, a collected amount and a return amount, as a data
 * contract; the constructor stores each argument through its property, and no total or difference
 * is computed from them here.
 */
using System.Runtime.Serialization;

[DataContract()]

   public class ttargetcollectionNpayment
    {
        private double mvartargetCollectionAmt;
        private double mvarCollectionAmt;
        private double mvarreturnamt;

        public ttargetcollectionNpayment(double dtargetCollectionAmt, double dCollectionAmt, double dreturnamt)
        {
            targetCollectionAmt = dtargetCollectionAmt;
            CollectionAmt = dCollectionAmt;
            returnamt = dreturnamt;
        }

        [DataMember()]
        public double targetCollectionAmt
        {
            get { return mvartargetCollectionAmt; }
            set { mvartargetCollectionAmt = value; }
        }
        
        /// <summary>
        /// targetCollectionAmt and returnamt begin in lowercase while CollectionAmt begins in
        /// uppercase. The serialized names keep that casing exactly, and contract names are
        /// case-sensitive, so a client must match each one as written.
        /// </summary>
        [DataMember()]
        public double CollectionAmt
        {
            get { return mvarCollectionAmt; }
            set { mvarCollectionAmt = value; }
        }
        [DataMember()]
        public double returnamt
        {
            get { return mvarreturnamt; }
            set { mvarreturnamt = value; }
        }
    }
