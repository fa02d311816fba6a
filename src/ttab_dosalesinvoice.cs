/*
 * Carries the values of one invoice as a data contract with seven members: inv_no_tab, cust_cd,
 * salesman_cd, inv_dt, DueDate, SalesOrderCode and inv_typ. SalesOrderCode and DueDate are given
 * explicit names, so every member serializes under a field-style name.
 */
using System;
using System.Runtime.Serialization;

[DataContract]
public class ttab_dosalesinvoice
{
    protected string _inv_no_tab;
    protected string _cust_cd;
    protected string _salesman_cd;
    protected DateTime _inv_dt;
    protected DateTime _due_dt;
    protected string _so_cd;
    protected string _inv_typ;

    /// <summary>
    /// Assigns each argument through its property rather than the field, so the setters are the
    /// only path into the protected fields.
    /// </summary>
    public ttab_dosalesinvoice(string sInvNoTab, string sCustCode, string sSalesmanCode, DateTime dtInv, DateTime dtDue, string sSoCd, string sInvTyp)
    {
        inv_no_tab = sInvNoTab;
        cust_cd = sCustCode;
        salesman_cd = sSalesmanCode;
        inv_dt = dtInv;
        DueDate = dtDue;
        SalesOrderCode = sSoCd;
        inv_typ = sInvTyp;
    }


    /// <summary>
    /// Declared first here, but DataContractSerializer orders members without an Order value
    /// alphabetically, not by declaration.
    /// </summary>
    [DataMember]
    public string inv_typ
    {
        get { return _inv_typ; }
        set { _inv_typ = value; }
    }

    [DataMember]
    public string inv_no_tab
    {
        get { return _inv_no_tab; }
        set { _inv_no_tab = value; }
    }

    [DataMember]
    public string cust_cd
    {
        get { return _cust_cd; }
        set { _cust_cd = value; }
    }

    [DataMember]
    public string salesman_cd
    {
        get { return _salesman_cd; }
        set { _salesman_cd = value; }
    }

    /// <summary>
    /// Serialized as so_cd rather than SalesOrderCode.
    /// </summary>
    [DataMember(Name = "so_cd")]
    public string SalesOrderCode
    {
        get { return _so_cd; }
        set { _so_cd = value; }
    }

    [DataMember]
    public DateTime inv_dt
    {
        get { return _inv_dt; }
        set { _inv_dt = value; }
    }

    /// <summary>
    /// Serialized as due_dt rather than DueDate.
    /// </summary>
    [DataMember(Name = "due_dt")]
    public DateTime DueDate
    {
        get { return _due_dt; }
        set { _due_dt = value; }
    }
}
