/*
 * Passes arr as parameters to sp_ttab_adjustment_customer_get through dal.vGetRecordsetSP; the
 * reader comes back through ref rs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabAdjustpriceCustomer(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_adjustment_customer_get", ref rs, arr);
    }
}
