/*
 * Passes arr to sp_ttablet_profile through dal.vGetRecordsetSP; the reader comes back through ref
 * rs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    ////-------------------- ttablet_profile ---------------------
    public void vTabletttablet_profile(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttablet_profile", ref rs, arr);
    }
}
