/*
 * Runs sp_ttablet_salesorder_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTabletSalesOrder(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttablet_salesorder_ins", arr);
    } 
}
