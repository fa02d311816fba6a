/*
 * Calls sp_tab_tadjustmentprice_cusgrcd_get through dal.vGetRecordsetSP without parameters,
 * passing rs by reference.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetTabAdjustPriceCusGrCd(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tab_tadjustmentprice_cusgrcd_get", ref rs);
    }
} 
