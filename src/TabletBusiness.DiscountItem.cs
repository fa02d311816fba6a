/*
 * Passes arr to sp_ttab_tdiscount_item_get through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabDiscountItem(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_tdiscount_item_get", ref rs, arr);
    }
}
