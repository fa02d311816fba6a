/*
 * Passes arr to sp_tmst_warehouse through dal.vGetRecordsetSP; here rs is the first argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGettmst_warehouse(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tmst_warehouse", ref rs, arr);
    }
}
