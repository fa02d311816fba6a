/*
 * Each of the four methods sends arr to its own stored procedure through dal.vGetRecordsetSP, with
 * rs by reference. All four take arr first and rs second, so they can be swapped for one another
 * without reordering arguments.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{

    public void vGetItemSoldBranch(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_titemsold_branch_get", ref rs, arr);
    }

    public void vGetAchievementBranch(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttabachievement_branch_get", ref rs, arr);
    }

    public void vGetCollTargetBranch(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tcolltarget_get", ref rs, arr);
    }

    public void vGetSalesTargetSalespoint(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tsalestargetsalespoint_get", ref rs, arr);
    }
}
