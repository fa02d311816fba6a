/*
 * Calls sp_ttab_salesman_list through dal.vGetRecordsetSP without parameters, rs by reference.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabSalesmanList(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_salesman_list", ref rs);
    }
}
