/*
 * Carries one price adjustment value keyed by cust_cd, item_cd and salespointcd, as a data
 * contract. The constructor fills all four members through their properties, and each property is
 * a DataMember serialized under its own name.
 */
using System.Runtime.Serialization;

[DataContract]
public class tadjustmentprice_customer
{
    /// <summary>
    /// These backing fields carry no DataMember, so only the properties below are serialized.
    /// </summary>
    private string _cust_cd;
    private string _item_cd;
    private string _salespointcd;
    private double _adjust_value;

    public tadjustmentprice_customer(string sCustCode, string sItemCode, string sSalespoint, double dAdjustValue)
    {
        cust_cd = sCustCode;
        item_cd = sItemCode;
        salespointcd = sSalespoint;
        adjust_value = dAdjustValue;
    }

    [DataMember]
    public string cust_cd
    {
        get { return _cust_cd; }
        set { _cust_cd = value; }
    }

    [DataMember]
    public string item_cd
    {
        get { return _item_cd; }
        set { _item_cd = value; }
    }

    [DataMember]
    public string salespointcd
    {
        get { return _salespointcd; }
        set { _salespointcd = value; }
    }

    /// <summary>
    /// A double, so the adjustment is stored as a floating-point value rather than a decimal.
    /// </summary>
    [DataMember]
    public double adjust_value
    {
        get { return _adjust_value; }
        set { _adjust_value = value; }
    }

}
