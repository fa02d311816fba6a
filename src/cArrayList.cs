/// <summary>
/// Pairs a stored-procedure parameter name, with its "@" prefix as callers pass it, with the value
/// to bind.
/// </summary>
public class cArrayList
{
    protected string _paramid;
    protected object _paramvalue;

    public cArrayList(string sParamID, object oParamValue)
    {
        // Goes through the properties, so any logic added to the setters also runs at
        // construction.
        paramid = sParamID;
        ParamValue = oParamValue;
    }

    public string paramid
    {
        get { return _paramid; }
        set { _paramid = value; }
    }

    public object ParamValue
    {
        get { return _paramvalue; }
        set { _paramvalue = value; }
    }
}
