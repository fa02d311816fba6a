/*
 * Passes arr to sp_tablet_mstdiscount_get through dal.vGetRecordsetSP; here rs is the first
 * argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabletMstDiscount(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tablet_mstdiscount_get", ref rs, arr);
    }
}
