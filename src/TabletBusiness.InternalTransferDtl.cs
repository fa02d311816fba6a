/*
 * Runs sp_ttab_internaltransfer_dtl_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTabInternalTransferDtl(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_internaltransfer_dtl_ins", arr);
    }
}
