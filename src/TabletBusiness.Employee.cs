/*
 * Passes arr to sp_tmst_employee_gettablet through dal.vGetRecordsetSP; here rs is the first
 * argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabletMstEmployee(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tmst_employee_gettablet", ref rs, arr);
    }
}
