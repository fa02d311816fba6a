/*
 * Runs sp_ttab_approval_spv_upd through dal.vExecuteSP with arr; nothing comes back to the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vUpdateTabApprovalSPV(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_approval_spv_upd", arr);
    }
}
