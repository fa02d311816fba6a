/*
 * Passes arr to sp_tmst_stock_getbypaging through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTabGetMstStockByPaging(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tmst_stock_getbypaging", ref rs, arr);
    }
}
