/*
 * Runs sp_checktokenexist2 with arr and returns the nCount column converted to int, or 0 when no
 * rows come back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public int nCheckToken(List<cArrayList> arr)
    {
        int nCount = 0;
        SqlDataReader dr = null;
        dal.vGetRecordsetSP("sp_checktokenexist2", ref dr, arr);
        // If several rows come back, each overwrites nCount, so the last row's value is returned.
        while (dr.Read())
        {
            nCount = Convert.ToInt32(dr["nCount"]);
        }
        dr.Close();
        return nCount;
    }
}
