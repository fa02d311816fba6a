/*
 * Passes arr to sp_tmst_customer_getbypaging through dal.vGetRecordsetSP; the reader comes back
 * through ref rs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTabGetMstCustomerByPaging(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tmst_customer_getbypaging", ref rs, arr);
    }
}
