/*
 * Calls sp_titem_conversion_get through dal.vGetRecordsetSP without parameters, with rs by
 * reference.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTableItemConversion(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_titem_conversion_get", ref rs);
    } 
}
