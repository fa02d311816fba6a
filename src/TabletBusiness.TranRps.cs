/*
 * Passes arr to sp_tablet_trps_get through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTablettranrps(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tablet_trps_get", ref rs, arr);
    }
}
