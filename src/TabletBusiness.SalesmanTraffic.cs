/*
 * Runs sp_tsalesman_traffic_ins through dal.vExecuteSP with arr; nothing comes back to the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vUpdateTrafficSalesman(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_tsalesman_traffic_ins", arr);
    }
}
