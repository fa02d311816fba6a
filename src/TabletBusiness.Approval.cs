/*
 * Runs sp_ttab_approval_ins through dal.vExecuteSP with arr as parameters; nothing is returned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTabApproval(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_approval_ins", arr);
    }
}
