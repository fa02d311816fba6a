/*
 * Runs sp_ttablet_profile_date_upd through dal.vExecuteSP with arr; nothing is returned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vUpdateTabDate(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttablet_profile_date_upd", arr);
    }
}
