/*
 * Passes arr to sp_tmst_item_getbypaging through dal.vGetRecordsetSP; here rs is the first
 * argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTabGetMstItemByPaging(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tmst_item_getbypaging", ref rs, arr);
    }
}
