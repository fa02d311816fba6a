/*
 * Passes arr to sp_ttab_discount_freeitem_get through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabDiscountFreeItem(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_discount_freeitem_get", ref rs, arr);
    }
}
