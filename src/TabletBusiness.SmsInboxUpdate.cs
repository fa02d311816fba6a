/*
 * Runs sp_tsms_inbox_upd through dal.vExecuteSP with arr; nothing is returned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vUpdateSmsInbox(List<cArrayList> arr)
    {
        dal.vExecuteSP("sp_tsms_inbox_upd", arr);
    }
}
