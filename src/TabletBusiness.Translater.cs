/*
 * Calls sp_ttranslater_get through dal.vGetRecordsetSP without parameters, rs by reference.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTTranslater(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttranslater_get", ref rs);
    }
}
