/*
 * Runs sp_ttab_approval_status_upd with arr through dal.vExecuteSP, and separately calls
 * sp_tfield_value_get without parameters through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vUpdateTabApprovalStatus(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_approval_status_upd", arr);
    }

    public void vGetFieldValue(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tfield_value_get", ref rs);
    }
}
