/*
 * Runs sp_ttab_tpaymentsuspense_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTabPaymentSuspense(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_tpaymentsuspense_ins", arr);
    }
}
