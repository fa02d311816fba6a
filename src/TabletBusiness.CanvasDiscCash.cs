/*
 * Runs sp_ttab_canvasdisccash_ins through dal.vExecuteSP with arr; nothing comes back to the
 * caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTabCanvasDisccash(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttab_canvasdisccash_ins", arr);
    }
}
