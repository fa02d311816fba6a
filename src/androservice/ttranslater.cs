/*
 * Holds a code, txt_cd, paired with an English string and an Arabic string as a WCF data contract.
 * Each language is a fixed property, so the class has no per-language lookup, and adding a
 * language means adding a new data member.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttranslater
    {
        private string _txt_cd;
        private string _txt_eng;
        private string _txt_arabic;
        
        public ttranslater(string sTxtCode, string sTxtEng, string sTxtArabic)
        {
            txt_cd = sTxtCode;
            txt_eng = sTxtEng;
            txt_arabic = sTxtArabic;
        }

        [DataMember]
        public string txt_cd
        {
            get { return _txt_cd; }
            set { _txt_cd = value; }
        }
        [DataMember]
        public string txt_eng
        {
            get { return _txt_eng; }
            set { _txt_eng = value; }
        }
        [DataMember]
        public string txt_arabic
        {
            get { return _txt_arabic; }
            set { _txt_arabic = value; }
        }
    }
}
