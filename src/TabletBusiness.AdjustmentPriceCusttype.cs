/*
 * Passes arr to sp_tadjustmentprice_custtype_get through dal.vGetRecordsetSP; the reader comes
 * back through ref rs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetAdjustmentPriceCusttype(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tadjustmentprice_custtype_get", ref rs, arr);
    }
}
