/*
 * Calls sp_tabletmstsalespoint through dal.vGetRecordsetSP without parameters, rs by reference.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTabletMstSalespoint(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletmstsalespoint", ref rs);
    }
}
