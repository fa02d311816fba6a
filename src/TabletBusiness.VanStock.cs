/*
 * Passes arr to sp_tmst_van_stock_get, the same procedure vTabletMstVanStock calls, with rs first.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTableMstVanStock(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tmst_van_stock_get", ref rs, arr);
    }
}
