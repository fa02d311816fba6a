/*
 * Runs sp_ttab_payment_receipt_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTtabPaymentReceipt(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_payment_receipt_ins", arr);
    }
}
