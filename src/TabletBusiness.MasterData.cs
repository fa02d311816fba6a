/*
 * Each method forwards one stored procedure name to dal.vGetRecordsetSP, with rs by reference and
 * arr as parameters when the method takes it. Methods without arr send no parameters. The position
 * of rs and arr in the signature varies from method to method, so callers must match each one.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

public partial class TabletBusiness
{
    public void vTabletRps(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tablet_rps_get", ref rs);
    }

    public void vTabletMstProduct(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletmstproduct", ref rs);
    }

    public void vTabletMstItem(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletmstitem", ref rs);
    }

    /// <summary>
    /// This overload calls the same sp_tabletmstitem procedure as the one above, but sends arr as
    /// parameters.
    /// </summary>
    public void vTabletMstItem(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletmstitem", ref rs, arr);
    }

    public void vGetTabletMstCustomer(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tablet_tmst_customer_get", ref rs, arr);
    }

    /// <summary>
    /// Calls the same procedure, with the same argument order, as vTableMstVanStock in VanStock.cs.
    /// </summary>
    public void vTabletMstVanStock(ref SqlDataReader rs, List<cArrayList> arr)
    {
        dal.vGetRecordsetSP("sp_tmst_van_stock_get", ref rs, arr);
    }

    public void vGetCustomerTypePrice(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletcustprice_get", ref rs);
    }

    public void vTablettmst_bank(ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletmst_bank", ref rs);
    }

    public void vGetTabsalestargetsp(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_tabletsalestargetsp", ref rs, arr);
    }

    public void vTablettargetcollectionNpayment(List<cArrayList> arr, ref SqlDataReader rs)
    {
        dal.vGetRecordsetSP("sp_ttab_targetcollectionNpayment", ref rs, arr);
    }
}
