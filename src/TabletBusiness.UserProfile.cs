/*
 * Calls sp_tuser_profile_tablet through dal.vGetRecordsetSP without parameters, rs by reference.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTabletUserProfile(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tuser_profile_tablet", ref rs);
    }
}
