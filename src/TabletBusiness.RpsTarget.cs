/*
 * Passes arr to sp_trps_target_get through dal.vGetRecordsetSP, rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetRpsTarget(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_trps_target_get", ref rs, arr);
    }
}
