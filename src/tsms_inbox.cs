/*
 * Holds one inbox SMS entry, with its ids, sales point, sender and message text, as four string
 * members of a data contract; the constructor stores each argument through its property, and
 * nothing is checked or parsed.
 */
using System.Runtime.Serialization;

[DataContract()]
   public class tsms_inbox
    {

        private string _ids;

        private string _salespoint;

        private string _smsfrom;

        private string _smsmsg;

       
        public tsms_inbox(string sIds, string sSalespoint, string sSmsFrom, string sSmsMsg)
        {
            ids = sIds;
            salespoint = sSalespoint;
            smsfrom = sSmsFrom;
            smsmsg = sSmsMsg;
        }


        /// <summary>
        /// Null strings pass through unchanged, and because DataMember writes default values unless
        /// told otherwise, a null is still written out as a null element.
        /// </summary>
        [DataMember()]
        public string ids
        {
            get { return _ids; }
            set { _ids = value; }
        }
        [DataMember()]
        public string salespoint
        {
            get { return _salespoint; }
            set { _salespoint = value; }
        }
        [DataMember()]
        public string smsfrom
        {
            get { return _smsfrom; }
            set { _smsfrom = value; }
        }
        [DataMember()]
        public string smsmsg
        {
            get { return _smsmsg; }
            set { _smsmsg = value; }
        }
    }
