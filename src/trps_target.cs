/*
 * Carries an employee code, transaction date, customer code and sequence number as a data
 * contract. EmpCode and TrxDate carry explicit DataMember names, so they serialize as emp_cd and
 * trx_dt, matching the field-style names cust_cd and sequenceno.
 */
using System;
using System.Runtime.Serialization;

[DataContract]
public class trps_target
{
    protected string _emp_cd;
    protected DateTime _trx_dt;
    protected string _cust_cd;
    protected int _sequenceno;

    /// <summary>
    /// Assigns through the properties, so the protected fields are set only via their setters.
    /// </summary>
    public trps_target(string sEmpCode, DateTime dtTrx, string sCustCode, int nSequence)
    {
        EmpCode = sEmpCode;
        TrxDate = dtTrx;
        cust_cd = sCustCode;
        sequenceno = nSequence;
    }

    [DataMember(Name = "emp_cd")]
    public string EmpCode
    {
        get { return _emp_cd; }
        set { _emp_cd = value; }
    }

    [DataMember]
    public string cust_cd
    {
        get { return _cust_cd; }
        set { _cust_cd = value; }
    }

    [DataMember]
    public int sequenceno
    {
        get { return _sequenceno; }
        set { _sequenceno = value; }
    }

    [DataMember(Name = "trx_dt")]
    public DateTime TrxDate
    {
        get { return _trx_dt; }
        set { _trx_dt = value; }
    }
}
