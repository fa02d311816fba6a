/*
 * Passes arr to sp_ttab_tdosales_invoice through dal.vGetRecordsetSP; here rs is the first
 * argument.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetDosalesInvoice(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_ttab_tdosales_invoice", ref rs, arr);
    }
}
