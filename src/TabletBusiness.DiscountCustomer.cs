/*
 * Passes arr to sp_tab_tdiscount_customer_get through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabDiscountCustomer(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tab_tdiscount_customer_get", ref rs, arr);
    }
}
