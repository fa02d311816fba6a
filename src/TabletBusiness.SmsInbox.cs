/*
 * Passes arr to sp_tsms_inbox_get through dal.vGetRecordsetSP, rs by reference.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vGetSmsInbox(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tsms_inbox_get", ref rs, arr);
    }
}
