/*
 * Passes arr to sp_ttab_tdiscount_freeproduct through dal.vGetRecordsetSP; the reader comes back
 * through ref rs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabDiscountFreeProduct(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_tdiscount_freeproduct", ref rs, arr);
    }
}
