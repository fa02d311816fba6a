/*
 * Checks master-data lists, paged downloads and their counts from Service1. Two devices sit on two
 * salespoints (T_IMEI1 on T_SP1, T_IMEI2 on T_SP2), and each test seeds rows through Db, which
 * deletes them in Dispose. Lists that take no device are searched with Single(predicate) because
 * the tables may hold other rows. Device-scoped lists are expected to return exactly the seeded
 * rows of that device's salespoint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using androservice;
using Xunit;

/// <summary>
/// Master data and the paged downloads with their counts.
/// </summary>
public class MasterDataTests : IDisposable
{
    private readonly Db db = new Db();
    private readonly Service1 svc = new Service1();

    public MasterDataTests()
    {
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S1", imei = "T_IMEI1", salespoint_cd = "T_SP1" });
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S2", imei = "T_IMEI2", salespoint_cd = "T_SP2" });
    }

    public void Dispose()
    {
        db.Dispose();
    }

    [Fact]
    public void MasterDataReachesTheDevice()
    {
        db.Row("tmst_product", new { prod_cd = "T_P1", prod_nm = "Product", level_no = 2, prod_cd_parent = "T_P0", prod_arabic = "ar", spv_cd = "T_SPV" });
        db.Row("tmst_salespoint", new { salespointcd = "T_SP1", salespoint_sn = "Point one" });
        db.Row("tmst_employee", new { emp_cd = "T_E1", emp_nm = "Employee", salespointcd = "T_SP1" });
        db.Row("tfield_value", new { fld_nm = "T_F", fld_valu = "v", fld_desc = "d" });
        db.Row("tmst_bank", new { bank_cd = "T_B1", bank_nm = "Bank" });
        db.Row("tmst_reason", new { reasn_cd = "T_R1", reasn_typ = "T_RT", reasn_nm = "Reason", arabic = "ar" });
        db.Row("tmst_reason", new { reasn_cd = "T_R2", reasn_typ = "T_OTHER", reasn_nm = "Other" });
        db.Row("ttranslater", new { txt_cd = "T_TX", txt_eng = "eng", txt_arabic = "ar" });
        db.Row("titem_conversion", new { item_cd = "T_I1", uom_from = "BOX", uom_to = "PCS", qty = 12 });
        db.Row("tcustomertype_price", new { cust_typ = "T_CT", item_cd = "T_I1", unitprice = 10.5m, unitpricepcs = 0.875m });

        tmst_product p = svc.lmstproduct().Single(x => x.prod_cd == "T_P1");
        // SupervisorCode is the member that carries the spv_cd column; level_no comes back as an
        // int, unlike the quantity members.
        Assert.Equal(new object[] { "Product", 2, "T_P0", "ar", "T_SPV" }, new object[] { p.prod_nm, p.level_no, p.prod_cd_parent, p.prod_arabic, p.SupervisorCode });
        Assert.Equal("Point one", svc.lmstsalespoint().Single(x => x.salespointcd == "T_SP1").salespoint_sn);
        Assert.Equal("Employee", svc.lmstemployee("T_IMEI1").Single().emp_nm);
        tfield_value f = svc.lfieldvalue().Single(x => x.fld_nm == "T_F");
        Assert.Equal(new[] { "v", "d" }, new[] { f.fld_valu, f.fld_desc });
        Assert.Equal("Bank", svc.ltmst_bank().Single(x => x.bank_cd == "T_B1").bank_nm);
        Assert.Equal("Bank", svc.lbank("T_IMEI1").Single(x => x.bank_cd == "T_B1").bank_nm);
        // T_R2 has another reason type, so Single() proves that lreason filters by the type it is
        // given.
        tmst_reason r = svc.lreason("T_RT").Single();
        Assert.Equal(new[] { "T_R1", "T_RT", "Reason", "ar" }, new[] { r.reasn_cd, r.reasn_typ, r.reasn_nm, r.arabic });
        ttranslater t = svc.ltranslater().Single(x => x.txt_cd == "T_TX");
        Assert.Equal(new[] { "eng", "ar" }, new[] { t.txt_eng, t.txt_arabic });
        titem_conversion c = svc.litemconversion().Single(x => x.item_cd == "T_I1");
        // The seeded integer 12 arrives as 12.0, and the decimals 10.5 and 0.875 arrive as
        // doubles.
        Assert.Equal(new object[] { "BOX", "PCS", 12.0 }, new object[] { c.uom_from, c.uom_to, c.qty });
        tcustomertype_price cp = svc.lcustomertypeprice().Single(x => x.cust_typ == "T_CT");
        Assert.Equal(new object[] { "T_I1", 10.5, 0.875 }, new object[] { cp.item_cd, cp.unitprice, cp.unitpricepcs });
    }

    [Fact]
    public void PagedDownloadsReturnTheDevicesRows()
    {
        db.Row("tmst_item", new { item_cd = "T_I1", item_nm = "Item", prod_cd = "T_P1", uom = "PCS" });
        db.Row("tmst_customer", new { cust_cd = "T_C1", cust_nm = "Customer", salespointcd = "T_SP1", cusgrcd = "T_G", cust_typ = "T_CT", longitude = "46.7", latitude = "24.6" });
        db.Row("tmst_warehouse", new { whs_cd = "T_W1", salespointcd = "T_SP1", whs_nm = "Warehouse" });
        db.Row("tmst_stock", new { whs_cd = "T_W1", item_cd = "T_I1", qty = 7.5m });
        // ttablet_profile ties salesman T_S1 to vehicle T_V1, so T_IMEI1 sees T_V1's 3 and not
        // T_V2's 4; stock is reached through warehouse T_W1 of T_SP1.
        db.Row("ttablet_profile", new { salesman_cd = "T_S1", vhc_cd = "T_V1" });
        db.Row("tmst_van_stock", new { vhc_cd = "T_V1", item_cd = "T_I1", qty = 3 });
        db.Row("tmst_van_stock", new { vhc_cd = "T_V2", item_cd = "T_I1", qty = 4 });

        // The first argument is the start offset and the second is the page size, so 0 and 100000
        // fetch the whole list as long as fewer than 100000 items exist.
        tmst_item i = svc.lmstitem(0, 100000).Single(x => x.item_cd == "T_I1");
        Assert.Equal(new[] { "Item", "T_P1", "PCS" }, new[] { i.item_nm, i.prod_cd, i.uom });
        tmst_customer c = svc.lmstcustomer("T_IMEI1", 0, 10).Single();
        Assert.Equal(new[] { "T_C1", "Customer", "T_SP1", "T_G", "T_CT", "46.7", "24.6" },
            new[] { c.cust_cd, c.cust_nm, c.salespointcd, c.cusgrcd, c.cust_typ, c.longitude, c.latitude });
        tmst_stock s = svc.lmststock("T_IMEI1", 0, 10).Single();
        Assert.Equal(new object[] { "T_W1", "T_I1", 7.5 }, new object[] { s.whs_cd, s.item_cd, s.qty });
        tmst_van_stock v = svc.lmstvanstock("T_IMEI1").Single();
        Assert.Equal(new object[] { "T_V1", "T_I1", 3.0 }, new object[] { v.vhc_cd, v.item_cd, v.qty });
        Assert.Equal(1, svc.dCountCustomer("T_IMEI1"));
        Assert.Equal(1, svc.dCountStock("T_IMEI1"));
    }

    [Fact]
    public void PagesFollowTheWindowAndTheCountsAddUp()
    {
        // Only key columns are given, leaving the others to the table defaults; five customers of
        // T_SP1 give fixed pages to check.
        for (int n = 1; n <= 5; n++)
        {
            db.Row("tmst_item", new { item_cd = "T_I" + n, item_nm = "Item " + n });
            db.Row("tmst_customer", new { cust_cd = "T_C" + n, salespointcd = "T_SP1" });
        }
        List<string> all = svc.lmstitem(0, 100000).Select(x => x.item_cd).ToList();
        // The full list must already be in ordinal item_cd order, which makes page contents
        // predictable.
        Assert.Equal(all.OrderBy(x => x, StringComparer.Ordinal), all);
        Assert.Equal(all.Count, svc.dCountItem());
        Assert.Equal(all.Skip(2).Take(2), svc.lmstitem(2, 2).Select(x => x.item_cd));
        // Pages [0,3) and [3,count) joined must equal the full list, with no row lost or repeated
        // at the boundary.
        Assert.Equal(all, svc.lmstitem(0, 3).Concat(svc.lmstitem(3, all.Count)).Select(x => x.item_cd));

        // With T_C1..T_C5, offset 2 with size 2 gives T_C3 and T_C4, offset 4 gives only the last,
        // T_C5, and offset 6 is past the end and gives an empty list rather than an error.
        Assert.Equal(new[] { "T_C3", "T_C4" }, svc.lmstcustomer("T_IMEI1", 2, 2).Select(x => x.cust_cd));
        Assert.Equal(new[] { "T_C5" }, svc.lmstcustomer("T_IMEI1", 4, 2).Select(x => x.cust_cd));
        Assert.Empty(svc.lmstcustomer("T_IMEI1", 6, 2));
        // dCountCustomer counts all five rows, not the page size.
        Assert.Equal(5, svc.dCountCustomer("T_IMEI1"));
    }

    [Fact]
    public void AnotherSalespointsRowsDoNotReachTheDevice()
    {
        // Each salespoint gets one customer, one warehouse and one stock row, and only T_SP2 gets
        // an employee, so every list below has a row that must stay out.
        db.Row("tmst_customer", new { cust_cd = "T_C1", salespointcd = "T_SP1" });
        db.Row("tmst_customer", new { cust_cd = "T_C2", salespointcd = "T_SP2" });
        db.Row("tmst_warehouse", new { whs_cd = "T_W1", salespointcd = "T_SP1" });
        db.Row("tmst_warehouse", new { whs_cd = "T_W2", salespointcd = "T_SP2" });
        db.Row("tmst_stock", new { whs_cd = "T_W1", item_cd = "T_I1", qty = 1 });
        db.Row("tmst_stock", new { whs_cd = "T_W2", item_cd = "T_I1", qty = 2 });
        db.Row("tmst_employee", new { emp_cd = "T_E2", salespointcd = "T_SP2" });

        Assert.Equal(new[] { "T_C1" }, svc.lmstcustomer("T_IMEI1", 0, 10).Select(x => x.cust_cd));
        Assert.Equal(1, svc.dCountCustomer("T_IMEI1"));
        Assert.Equal(new[] { "T_W1" }, svc.ltmst_warehouse("T_IMEI1").Select(x => x.WarehouseCode));
        Assert.Equal(new[] { "T_W1" }, svc.lmststock("T_IMEI1", 0, 10).Select(x => x.whs_cd));
        Assert.Equal(1, svc.dCountStock("T_IMEI1"));
        // The only seeded employee belongs to T_SP2, so T_IMEI1 must get an empty list.
        Assert.Empty(svc.lmstemployee("T_IMEI1"));
        // Read from T_IMEI2, the same call returns only T_W2, so the filter follows the device
        // rather than excluding a fixed salespoint.
        Assert.Equal(new[] { "T_W2" }, svc.lmststock("T_IMEI2", 0, 10).Select(x => x.whs_cd));
    }
}
