/*
 * Runs sp_ttab_salesreturn_ins through dal.vExecuteSP with arr; nothing comes back to the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTTabSalesReturn(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_salesreturn_ins", arr);
    }
}
