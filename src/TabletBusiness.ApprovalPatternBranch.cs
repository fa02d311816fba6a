/*
 * Passes arr to sp_tapprovalpattern_brn_get through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetApprovalPatternBranch(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tapprovalpattern_brn_get", ref rs, arr);
    }
}
