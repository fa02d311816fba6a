/*
 * Defines the data contracts that a WCF service exchanges through DataContractSerializer: customer
 * coordinates, per-customer-type prices, approvers, warehouses, products, sales points, payment
 * suspense amounts, discounts, user profiles, sales targets, banks and visit schedules. Each class
 * only carries data. A constructor fills the properties, and each property reads and writes one
 * backing field with no checks. The serializer does not call these constructors when it
 * deserializes. Members it does not find on the wire keep their CLR defaults: null for strings, 0
 * for numbers and false for bools. Members with a DataMember Name go on the wire under that name,
 * not under the C# property name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

/// <summary>
/// Carries one customer code with its coordinates. Both coordinates are plain strings, so the type
/// neither parses nor range-checks them.
/// </summary>
[DataContract]
public class tmst_customer_upd
{
    private string _cust_cd;
    private string _longitude;
    private string _latitude;

    /// <summary>
    /// Parameters come in the order code, longitude, latitude. The body sets latitude before
    /// longitude, but each setter only writes its own field, so the order of assignment has no
    /// effect.
    /// </summary>
    public tmst_customer_upd(string sCustCd, string sLongitude, string sLatitude)
    {
        cust_cd = sCustCd;
        latitude = sLatitude;
        longitude = sLongitude;
    }

    [DataMember()]
    public string cust_cd
    {
        get { return (_cust_cd); }
        set { _cust_cd = value; }
    }

    [DataMember()]
    public string longitude
    {
        get { return (_longitude); }
        set { _longitude = value; }
    }

    [DataMember()]
    public string latitude
    {
        get { return (_latitude); }
        set { _latitude = value; }
    }
}

/// <summary>
/// Price row keyed by customer type and item. No DataMember sets an Order, so the serializer writes
/// members alphabetically by wire name: cust_typ, item_cd, unitprice, unitpricepcs. The declaration
/// order, which puts unitpricepcs first, does not matter.
/// </summary>
[DataContract]
public class tcustomertype_price
{
    private string _cust_typ;
    private string _item_cd;
    private Double _unitprice;
    private Double _unitpricepcs;

    /// <summary>
    /// Takes prices as Double. A price that is missing from an incoming message is read as 0, not
    /// as an error.
    /// </summary>
    public tcustomertype_price(string sCustTyp, string sItemCd, Double dUnitPrice, Double dUnitPricePcs)
    {
        cust_typ = sCustTyp;
        item_cd = sItemCd;
        unitprice = dUnitPrice;
        unitpricepcs = dUnitPricePcs;
    }

    [DataMember()]
    public Double unitpricepcs
    {
        get { return (_unitpricepcs); }
        set { _unitpricepcs = value; }
    }

    [DataMember()]
    public string cust_typ
    {
        get { return (_cust_typ); }
        set { _cust_typ = value; }
    }

    [DataMember()]
    public string item_cd
    {
        get { return (_item_cd); }
        set { _item_cd = value; }
    }

    [DataMember()]
    public Double unitprice
    {
        get { return (_unitprice); }
        set { _unitprice = value; }
    }
}

/// <summary>
/// Approver contact record. Two of its C# property names differ from their wire names, so renaming
/// a C# property is invisible to clients, but changing a Name argument changes the message format.
/// </summary>
[DataContract]
public class tapprovalpattern
{
    private string mvaremp_cd;
    private string mvaremp_nm;
    private string mvaremail;
    private string mvarmobile_no;
    public tapprovalpattern(string semp_cd, string semp_nm, string semail, string smobile_no)
    {
        EmployeeCode = semp_cd;
        EmployeeName = semp_nm;
        email = semail;
        mobile_no = smobile_no;
    }
    /// <summary>
    /// Serialized as emp_cd. tuser_profiles and VisitSchedule use the same wire name for their
    /// EmployeeCode.
    /// </summary>
    [DataMember(Name = "emp_cd")]
    public string EmployeeCode

    {
        get { return (mvaremp_cd); }
        set { mvaremp_cd = value; }
    }
    [DataMember(Name = "emp_nm")]
    public string EmployeeName
    {
        get { return (mvaremp_nm); }
        set { mvaremp_nm = value; }
    }
    [DataMember()]
    public string email
    {
        get { return (mvaremail); }
        set { mvaremail = value; }
    }
    [DataMember()]
    public string mobile_no
    {
        get { return (mvarmobile_no); }
        set { mvarmobile_no = value; }
    }
}

/// <summary>
/// Warehouse linked to a sales point only by the salespointcd string. This is the same wire name
/// that tmst_salespoint and salestargetsp use.
/// </summary>
[DataContract]
public class tmst_warehouse
{
    private string mvarwhs_cd;
    private string mvarsalespointcd;
    private string mvarwhs_nm;

    public tmst_warehouse(string swhs_cd, string ssalespointcd, string swhs_nm)
    {
        WarehouseCode = swhs_cd;
        salespointcd = ssalespointcd;
        WarehouseName = swhs_nm;
    }

    /// <summary>
    /// The wire names are whs_cd and whs_nm, while the C# names are WarehouseCode and
    /// WarehouseName.
    /// </summary>
    [DataMember(Name = "whs_cd")]
    public string WarehouseCode
    {
        get { return (mvarwhs_cd); }
        set { mvarwhs_cd = value; }
    }

    [DataMember()]
    public string salespointcd
    {
        get { return (mvarsalespointcd); }
        set { mvarsalespointcd = value; }
    }

    [DataMember(Name = "whs_nm")]
    public string WarehouseName
    {
        get { return (mvarwhs_nm); }
        set { mvarwhs_nm = value; }
    }
}

/// <summary>
/// Product record that holds its parent only as the code string prod_cd_parent, not as an object
/// reference. Any hierarchy a client needs must be rebuilt by matching codes.
/// </summary>
[DataContract]
public class tmst_product
{
    private string mvarprodcd;
    private string mvarprodname;
    private int _level_no;
    private string _prod_cd_parent;
    private string _prod_arabic;
    private string _spv_cd;

    /// <summary>
    /// Arguments map by position, and the level number is the third one even though the body
    /// assigns it fourth.
    /// </summary>
    public tmst_product(string sProdCd, string sProdName, int nLevelNo, string sProdCdParent, string sProdArabic, string sSpvCd)
    {
        prod_cd = sProdCd;
        prod_nm = sProdName;
        prod_cd_parent = sProdCdParent;
        level_no = nLevelNo;
        prod_arabic = sProdArabic;
        SupervisorCode = sSpvCd;
    }

    [DataMember()]
    public string prod_arabic
    {
        get { return (_prod_arabic); }
        set { _prod_arabic = value; }
    }

    [DataMember()]
    public string prod_cd_parent
    {
        get { return (_prod_cd_parent); }
        set { _prod_cd_parent = value; }
    }

    /// <summary>
    /// An int here, while salestargetsp declares level_no as a string. Code that copies between the
    /// two types must convert it.
    /// </summary>
    [DataMember()]
    public int level_no
    {
        get { return (_level_no); }
        set { _level_no = value; }
    }

    [DataMember()]
    public string prod_cd
    {
        get { return (mvarprodcd); }
        set { mvarprodcd = value; }
    }

    [DataMember()]
    public string prod_nm
    {
        get { return (mvarprodname); }
        set { mvarprodname = value; }
    }

    /// <summary>
    /// Sent as spv_cd. Its backing field also keeps the short name.
    /// </summary>
    [DataMember(Name = "spv_cd")]
    public string SupervisorCode
    {
        get { return (_spv_cd); }
        set { _spv_cd = value; }
    }
}

/// <summary>
/// Pairs a sales point code with salespoint_sn. Both are strings that are passed through unchanged.
/// </summary>
[DataContract]
public class tmst_salespoint
{
    private string _salespointcd;
    private string _salespoint_sn;

    public tmst_salespoint(string sSalespointcd, string sSalespoint_sn)
    {
        salespointcd = sSalespointcd;
        salespoint_sn = sSalespoint_sn;
    }

    [DataMember()]
    public string salespointcd
    {
        get { return (_salespointcd); }
        set { _salespointcd = value; }
    }

    [DataMember()]
    public string salespoint_sn
    {
        get { return (_salespoint_sn); }
        set { _salespoint_sn = value; }
    }
}

/// <summary>
/// The backing fields are protected rather than private, so a derived class could write them
/// without going through the setters. The setters hold no logic, so the stored value is the same
/// either way.
/// </summary>
[DataContract]
public class ttab_paymentsuspense
{
    protected string _tab_no;
    protected double _suspense_amt;

    public ttab_paymentsuspense(string sTabNO, double dSuspenseAmt)
    {
        tab_no = sTabNO;
        suspense_amt = dSuspenseAmt;
    }

    [DataMember()]
    public string tab_no
    {
        get { return (_tab_no); }
        set { _tab_no = value; }
    }

    [DataMember()]
    public double suspense_amt
    {
        get { return (_suspense_amt); }
        set { _suspense_amt = value; }
    }
}

/// <summary>
/// Item-discount line tied to a sales order through so_cd. Quantity is a double, so fractional
/// quantities pass through without rounding.
/// </summary>
[DataContract]
public class ttab_canvasdiscitem
{
    protected string _so_cd;
    protected string _disc_cd;
    protected string _item_cd;
    protected double _qty;

    public ttab_canvasdiscitem(string sSOCD, string sDiscCode, string sItemCode, double dQty)
    {
        SalesOrderCode = sSOCD;
        disc_cd = sDiscCode;
        item_cd = sItemCode;
        Quantity = dQty;
    }

    /// <summary>
    /// The wire name so_cd is shared with ttab_canvasdisccash, so both discount kinds can be
    /// matched to the same order code.
    /// </summary>
    [DataMember(Name = "so_cd")]
    public string SalesOrderCode
    {
        get { return (_so_cd); }
        set { _so_cd = value; }
    }

    [DataMember()]
    public string disc_cd
    {
        get { return (_disc_cd); }
        set { _disc_cd = value; }
    }

    [DataMember()]
    public string item_cd
    {
        get { return (_item_cd); }
        set { _item_cd = value; }
    }

    [DataMember(Name = "qty")]
    public double Quantity
    {
        get { return (_qty); }
        set { _qty = value; }
    }
}

/// <summary>
/// Cash-discount counterpart of ttab_canvasdiscitem. It carries an amount in place of an item and
/// quantity.
/// </summary>
[DataContract]
public class ttab_canvasdisccash
{
    protected string _so_cd;
    protected string _disc_cd;
    protected double _amt;

    public ttab_canvasdisccash(string sSOCD, string sDiscCode, double dAmt)
    {
        SalesOrderCode = sSOCD;
        disc_cd = sDiscCode;
        Amount = dAmt;
    }

    [DataMember(Name = "so_cd")]
    public string SalesOrderCode
    {
        get { return (_so_cd); }
        set { _so_cd = value; }
    }

    [DataMember()]
    public string disc_cd
    {
        get { return (_disc_cd); }
        set { _disc_cd = value; }
    }

    /// <summary>
    /// Sent as amt. A missing value deserializes as 0.
    /// </summary>
    [DataMember(Name = "amt")]
    public double Amount
    {
        get { return (_amt); }
        set { _amt = value; }
    }
}

/// <summary>
/// User profile. Every member, password included, is a DataMember, so each one is written out
/// whenever an instance is serialized. The alphabetical wire order is email, emp_cd, fullname,
/// password, phone, usr_id.
/// </summary>
[DataContract]
public class tuser_profiles
{
    private string m_usrid;
    private string m_pwd;
    private string m_fullname;
    private string _emp_cd;
    protected string _email;
    protected string _phone;

    /// <summary>
    /// Arguments arrive user id first but are assigned in a different order. Because the setters
    /// are independent, only the position of each argument matters to callers.
    /// </summary>
    public tuser_profiles(string sUserID, string sPassword, string sFullname, string sEmpCode, string sEmail, string sPhone)
    {
        fullname = sFullname;
        password = sPassword;
        UserId = sUserID;
        EmployeeCode = sEmpCode;
        email = sEmail;
        phone = sPhone;
    }

    [DataMember()]
    public string email
    {
        get { return (_email); }
        set { _email = value; }
    }

    [DataMember(Name = "emp_cd")]
    public string EmployeeCode
    {
        get { return (_emp_cd); }
        set { _emp_cd = value; }
    }

    [DataMember()]
    public string phone
    {
        get { return (_phone); }
        set { _phone = value; }
    }

    /// <summary>
    /// Wire name usr_id, C# name UserId.
    /// </summary>
    [DataMember(Name = "usr_id")]
    public string UserId
    {
        get { return (m_usrid); }
        set { m_usrid = value; }
    }

    [DataMember()]
    public string fullname
    {
        get { return (m_fullname); }
        set { m_fullname = value; }
    }

    [DataMember()]
    public string password
    {
        get { return (m_pwd); }
        set { m_pwd = value; }
    }
}

/// <summary>
/// Sales target line per sales point, salesman, period and product. It carries the target quantity
/// next to salesqty and returnqty as separate doubles, and the type does not relate them to each
/// other.
/// </summary>
[DataContract]
public class salestargetsp
{
    private string mvarsalespointcd;
    private string mvartarget_no;
    private string mvarperiod;
    private string mvarsalesman_cd;
    private string mvarsta_id;
    private string mvarprod_cd;
    private string mvarlevel_no;
    private Double mvarqty;
    private string mvaruom;
    private string mvarremark;
    private string mvarseqno;
    private double mvarsalesqty;
    private double mvarreturnqty;

    /// <summary>
    /// Thirteen positional arguments, most of them strings. Swapping two adjacent string arguments
    /// still compiles, so callers must follow this exact order.
    /// </summary>
    public salestargetsp(string ssalespointcd, string starget_no, string speriod, string ssalesman_cd, string ssta_id, string sprod_cd, string slevel_no, Double dqty, string suom, string sremark, string sseqno, double dsalesqty, double dreturnqty)
    {
        salespointcd = ssalespointcd;
        target_no = starget_no;
        period = speriod;
        salesman_cd = ssalesman_cd;
        StatusId = ssta_id;
        prod_cd = sprod_cd;
        level_no = slevel_no;
        Quantity = dqty;
        UnitOfMeasure = suom;
        remark = sremark;
        seqno = sseqno;
        salesqty = dsalesqty;
        returnqty = dreturnqty;
    }

    [DataMember()]
    public string salespointcd
    {
        get { return (mvarsalespointcd); }
        set { mvarsalespointcd = value; }
    }

    [DataMember()]
    public string target_no
    {
        get { return (mvartarget_no); }
        set { mvartarget_no = value; }
    }

    [DataMember()]
    public string period
    {
        get { return (mvarperiod); }
        set { mvarperiod = value; }
    }

    [DataMember()]
    public string salesman_cd
    {
        get { return (mvarsalesman_cd); }
        set { mvarsalesman_cd = value; }
    }

    [DataMember(Name = "sta_id")]
    public string StatusId
    {
        get { return (mvarsta_id); }
        set { mvarsta_id = value; }
    }

    [DataMember()]
    public string prod_cd
    {
        get { return (mvarprod_cd); }
        set { mvarprod_cd = value; }
    }

    [DataMember()]
    public string level_no
    {
        get { return (mvarlevel_no); }
        set { mvarlevel_no = value; }
    }

    /// <summary>
    /// Serialized as qty, and UnitOfMeasure as uom. These are the only renamed members besides
    /// sta_id.
    /// </summary>
    [DataMember(Name = "qty")]
    public Double Quantity
    {
        get { return (mvarqty); }
        set { mvarqty = value; }
    }

    [DataMember(Name = "uom")]
    public string UnitOfMeasure
    {
        get { return (mvaruom); }
        set { mvaruom = value; }
    }

    [DataMember()]
    public string remark
    {
        get { return (mvarremark); }
        set { mvarremark = value; }
    }

    [DataMember()]
    public string seqno
    {
        get { return (mvarseqno); }
        set { mvarseqno = value; }
    }

    [DataMember()]
    public double salesqty
    {
        get { return (mvarsalesqty); }
        set { mvarsalesqty = value; }
    }

    [DataMember()]
    public double returnqty
    {
        get { return (mvarreturnqty); }
        set { mvarreturnqty = value; }
    }
}

/// <summary>
/// DataContract() with empty parentheses behaves the same as the bare attribute used elsewhere. The
/// wire order here is isPriority, isUpToDateTarget, min_target, period, prod_cd, qty, qty_sold,
/// salesman_cd, because qty sorts before qty_sold.
/// </summary>
[DataContract()]
public class tsalestargetsalespoint
{
    private string _period;
    private string _salesman_cd;
    private string _prod_cd;
    private double _qty;
    private double _qty_sold;
    private double _min_target;
    private bool _isPriority;
    private bool _isUpToDateTarget;

    /// <summary>
    /// Sets all eight members, including both flags, so every instance built in code has explicit
    /// values.
    /// </summary>
    public tsalestargetsalespoint(string sPeriod, string sSalesmanCode, string sProdCode, double dQty , double dQtySold, double dMinTarget, bool bIsPriority, bool bIsUpToDateTarget)
    {
        period = sPeriod;
        salesman_cd = sSalesmanCode;
        prod_cd = sProdCode;
        Quantity = dQty;
        qty_sold = dQtySold;
        min_target = dMinTarget;
        isPriority = bIsPriority;
        isUpToDateTarget = bIsUpToDateTarget;
    }

    [DataMember]
    public double qty_sold
    {
        get { return (_qty_sold); }
        set { _qty_sold = value; }
    }

    [DataMember]
    public string period
    {
        get { return (_period); }
        set { _period = value; }
    }

    [DataMember]
    public string salesman_cd
    {
        get { return (_salesman_cd); }
        set { _salesman_cd = value; }
    }

    [DataMember]
    public string prod_cd
    {
        get { return (_prod_cd); }
        set { _prod_cd = value; }
    }

    /// <summary>
    /// Sent as qty, next to qty_sold and min_target, which keep their C# names.
    /// </summary>
    [DataMember(Name = "qty")]
    public double Quantity
    {
        get { return (_qty); }
        set { _qty = value; }
    }

    [DataMember]
    public double min_target
    {
        get { return (_min_target); }
        set { _min_target = value; }
    }

    /// <summary>
    /// A flag that is absent from an incoming message deserializes as false.
    /// </summary>
    [DataMember]
    public bool isPriority
    {
        get { return (_isPriority); }
        set { _isPriority = value; }
    }

    [DataMember]
    public bool isUpToDateTarget
    {
        get { return (_isUpToDateTarget); }
        set { _isUpToDateTarget = value; }
    }
}

/// <summary>
/// Bank lookup pair of code and name, both passed through unchanged.
/// </summary>
[DataContract]
public class tmst_bank
{
    private string mvarbank_cd;
    private string mvarbank_nm;
    public tmst_bank(string sbank_cd, string sbank_nm)
    {
        bank_cd = sbank_cd;
        bank_nm = sbank_nm;
    }

    [DataMember()]
    public string bank_cd
    {
        get { return (mvarbank_cd); }
        set { mvarbank_cd = value; }
    }

    [DataMember()]
    public string bank_nm
    {
        get { return (mvarbank_nm); }
        set { mvarbank_nm = value; }
    }
}

/// <summary>
/// The contract name is trps, so clients see this type as trps rather than VisitSchedule. Renaming
/// the class leaves the wire format as it is.
/// </summary>
[DataContract(Name = "trps")]
public class VisitSchedule
{
    private string mvarsequenceno;
    private string mvarday_cd;
    private string mvaremp_cd;
    private string mvarcust_cd;
    /// <summary>
    /// Sequence number and day code are strings, so sorting visits by them is ordinal. For example
    /// "10" sorts before "9".
    /// </summary>
    public VisitSchedule(string ssequenceno, string sday_cd, string semp_cd, string scust_cd)
    {
        sequenceno = ssequenceno;
        day_cd = sday_cd;
        EmployeeCode = semp_cd;
        cust_cd = scust_cd;
    }

    [DataMember()]
    public string sequenceno
    {
        get { return (mvarsequenceno); }
        set { mvarsequenceno = value; }
    }

    [DataMember()]
    public string day_cd
    {
        get { return (mvarday_cd); }
        set { mvarday_cd = value; }
    }

    /// <summary>
    /// Serialized as emp_cd, the same wire name that tapprovalpattern and tuser_profiles use.
    /// </summary>
    [DataMember(Name = "emp_cd")]
    public string EmployeeCode
    {
        get { return (mvaremp_cd); }
        set { mvaremp_cd = value; }
    }

    [DataMember()]
    public string cust_cd
    {
        get { return (mvarcust_cd); }
        set { mvarcust_cd = value; }
    }
}
