/*
 * Passes arr to sp_tmst_reason_get through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;


public partial class TabletBusiness
{
    public void vGetMstReason(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tmst_reason_get", ref rs, arr);
    }
}
