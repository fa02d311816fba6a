/*
 * Bundles one salespoint's settings into a single WCF data contract. It holds the flags
 * is_gps_active, is_disconepct_active, is_gps_capture and trans_gps_capture; FTP server, user name
 * and password strings; a branch latitude and longitude; and two radii, radius_gps and
 * radius_gps_office. The class only stores these values. It does not compare coordinates against
 * the radii, and it does not check that the FTP values are present.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace androservice
{
    [DataContract]
    public class ttab_control
    {
        private string _salespoint_cd;
        private bool _is_gps_active;
        private bool _is_disconepct_active;
        private string _ftp_server;
        private string _ftp_username;
        private string _ftp_password;
        private bool _is_gps_capture;
        private bool _trans_gps_capture;
        /// <summary>
        /// The branch coordinates are strings, so code that needs them as numbers must parse them.
        /// This class fixes no format, such as which decimal separator to use.
        /// </summary>
        private string _latitude_branch;
        private string _longitude_branch;
        /// <summary>
        /// The radii are doubles with no unit or range enforced here; a zero or negative radius is
        /// stored as given.
        /// </summary>
        private double _radius_gps;
        private double _radius_gps_office;

        /// <summary>
        /// There are twelve positional arguments: bools in positions two, three, seven and eight,
        /// and two doubles at the end. Swapping neighbours of the same type compiles silently, so
        /// callers must match this order exactly.
        /// </summary>
        public ttab_control(string sSalespoint_cd, bool bIsGPS, bool bIsDisconepct, string sFtp_server, string sFtp_username, string sFtp_password, bool bIsGpsCapture, bool bTransGPSCapture, string sLatitude_branch,
            string sLongitude_branch, double dRadius_gps, double dRadius_gps_office)
        {
            salespoint_cd = sSalespoint_cd;
            is_gps_active = bIsGPS;
            is_disconepct_active = bIsDisconepct;
            ftp_server = sFtp_server;
            ftp_username = sFtp_username;
            ftp_password = sFtp_password;
            is_gps_capture = bIsGpsCapture;
            trans_gps_capture = bTransGPSCapture;
            latitude_branch = sLatitude_branch;
            longitude_branch = sLongitude_branch;
            radius_gps = dRadius_gps;
            radius_gps_office = dRadius_gps_office;
        }

        [DataMember]
        public string salespoint_cd
        {
            get { return _salespoint_cd; }
            set { _salespoint_cd = value; }
        }
        [DataMember]
        public bool is_gps_active
        {
            get { return _is_gps_active; }
            set { _is_gps_active = value; }
        }
        [DataMember]
        public bool is_disconepct_active
        {
            get { return _is_disconepct_active; }
            set { _is_disconepct_active = value; }
        }
        [DataMember]
        public string ftp_server
        {
            get { return _ftp_server; }
            set { _ftp_server = value; }
        }
        [DataMember]
        public string ftp_username
        {
            get { return _ftp_username; }
            set { _ftp_username = value; }
        }
        /// <summary>
        /// ftp_password is a DataMember like the others, so it is included whenever an instance of
        /// this type is serialized.
        /// </summary>
        [DataMember]
        public string ftp_password
        {
            get { return _ftp_password; }
            set { _ftp_password = value; }
        }
        [DataMember]
        public bool is_gps_capture
        {
            get { return _is_gps_capture; }
            set { _is_gps_capture = value; }
        }
        [DataMember]
        public bool trans_gps_capture
        {
            get { return _trans_gps_capture; }
            set { _trans_gps_capture = value; }
        }
        [DataMember]
        public string latitude_branch
        {
            get { return _latitude_branch; }
            set { _latitude_branch = value; }
        }
        [DataMember]
        public string longitude_branch
        {
            get { return _longitude_branch; }
            set { _longitude_branch = value; }
        }
        [DataMember]
        public double radius_gps
        {
            get { return _radius_gps; }
            set { _radius_gps = value; }
        }
        [DataMember]
        public double radius_gps_office
        {
            get { return _radius_gps_office; }
            set { _radius_gps_office = value; }
        }
    }
}
