/*
 * Runs sp_ttablet_canvasorder through dal.vExecuteSP with arr; nothing comes back to the caller.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertTtableCanvasorder(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_ttablet_canvasorder", arr);
    }
}
