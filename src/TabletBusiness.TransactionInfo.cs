/*
 * Runs sp_ttab_transactioninfo_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInserttabTransactionInfo(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_transactioninfo_ins", arr);
    }
}
