/*
 * Runs sp_ttab_tmst_customer_upd through dal.vExecuteSP with arr as parameters; nothing is
 * returned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;


    public partial class TabletBusiness
    {
        public void vUpdateTmstCustomer(List<cArrayList> arr)
        {
            dal.vExecuteSP("sp_ttab_tmst_customer_upd", arr);
        }
    }
