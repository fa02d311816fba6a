/*
 * Runs sp_ttab_paymentreceipt_dtl_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTabPaymentDtl(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_paymentreceipt_dtl_ins", arr);
    }
}
