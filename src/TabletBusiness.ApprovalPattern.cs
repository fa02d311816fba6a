/*
 * Passes arr to sp_tapprovalpattern_get through dal.vGetRecordsetSP; here rs is the first
 * argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGettapprovalpattern(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tapprovalpattern_get", ref rs, arr);
    }
}
