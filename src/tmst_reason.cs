/*
 * Holds one reason record, with a code, a type, a name and an arabic text, as a data contract
 * whose four properties serialize under their own names.
 */
using System.Runtime.Serialization;

    [DataContract()]
   public class tmst_reason
    {
        private string _reasn_cd;

        private string _reasn_typ;

        private string _reasn_nm;

        private string _arabic;
        
        public tmst_reason(string sReasonCode, string sReasonType, string sReasonName, string sArabic)
        {
            reasn_cd = sReasonCode;
            // Unlike the other three assignments, this one writes the backing field directly and
            // skips the reasn_typ setter; the effect is the same while that setter only stores the
            // value.
            _reasn_typ = sReasonType;
            reasn_nm= sReasonName;
            arabic = sArabic;
        }

        [DataMember()]
        public string arabic
        {
            get { return _arabic; }
            set { _arabic = value; }
        }

        [DataMember()]
        public string reasn_cd
        {
            get { return _reasn_cd; }
            set { _reasn_cd = value; }
        }

        [DataMember()]
        public string reasn_typ
        {
            get { return _reasn_typ; }
            set { _reasn_typ = value; }
        }
        [DataMember()]
        public string reasn_nm
        {
            get { return _reasn_nm; }
            set { _reasn_nm = value; }
        }
    }
