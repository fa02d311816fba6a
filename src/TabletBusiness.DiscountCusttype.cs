/*
 * Passes arr to sp_ttab_tdiscount_custtype through dal.vGetRecordsetSP, with rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabDiscountCusttype(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_tdiscount_custtype", ref rs, arr);
    }
}
