/*
 * Runs sp_tsms_outbox_ins through dal.vExecuteSP with arr; nothing is returned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vInsertSmsOutbox(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_tsms_outbox_ins", arr);
    }
}
