/*
 * vHandledError turns an exception and a source label into the parameters @err_source and
 * @err_description, then hands them to vInsertErrorLog, which runs sp_terror_log_ins.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vHandledError(ref Exception ex, string sSource)
    {
        List<cArrayList> arr = new List<cArrayList>();
        arr.Add(new cArrayList("@err_source", sSource));
        // ex.ToString() includes the exception type, message, stack trace and any inner
        // exceptions, not just Message.
        arr.Add(new cArrayList("@err_description", ex.ToString()));
        vInsertErrorLog(arr);
    }

    public void vInsertErrorLog(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_terror_log_ins", arr);
    }
}
