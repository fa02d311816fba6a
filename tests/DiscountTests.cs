/*
 * Checks the discount and price-adjustment downloads of Service1 per device. The constructor gives
 * device T_IMEI1 salespoint T_SP1 and T_IMEI2 salespoint T_SP2, then builds one full discount per
 * salespoint with a row in every line table. The tests read these back through T_IMEI1 and expect
 * only the T_SP1 data. Dispose removes the rows through Db, keyed on each table's first column.
 */
using System;
using System.Linq;
using androservice;
using Xunit;

/// <summary>
/// Discounts and price adjustments of the device's salespoint.
/// </summary>
public class DiscountTests : IDisposable
{
    private readonly Db db = new Db();
    private readonly Service1 svc = new Service1();

    public DiscountTests()
    {
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S1", imei = "T_IMEI1", salespoint_cd = "T_SP1" });
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S2", imei = "T_IMEI2", salespoint_cd = "T_SP2" });
        // For sp "1" this makes discount T_D1 on T_SP1, and for "2" T_D2 on T_SP2. The line values
        // are identical, so only disc_cd tells the two apart.
        foreach (string sp in new[] { "1", "2" })
        {
            string d = "T_D" + sp;
            db.Row("tmst_discount", new { disc_cd = d, salespointcd = "T_SP" + sp, rditem = "I", rdcustomer = "C", discount_mec = "FG",
                remark = "rem", qty_max = 10, item_cd = "T_I1", prod_cd = "T_P1", item_cd_free = "T_I2", prod_cd_free = "T_P2",
                uom = "BOX", uom_free = "PCS", qty_min = 2, free_qty = 1, free_amt = 5.5m, free_pct = 2.5m });
            // The line tables hold only disc_cd and a code. The assertion that T_D2's lines stay
            // out can therefore hold only if the salespoint filter goes through the discount.
            // Because disc_cd is the first column, it is also the cleanup key.
            db.Row("tdiscount_item", new { disc_cd = d, item_cd = "T_I1" });
            db.Row("tdiscount_freeitem", new { disc_cd = d, item_cd = "T_I2" });
            db.Row("tdiscount_product", new { disc_cd = d, prod_cd = "T_P1" });
            db.Row("tdiscount_cusgrcd", new { disc_cd = d, cusgrcd = "T_G" });
            db.Row("tdiscount_customer", new { disc_cd = d, cust_cd = "T_C1" });
            db.Row("tdiscount_custtype", new { disc_cd = d, cust_typ = "T_CT" });
            db.Row("tdiscount_freeproduct", new { disc_cd = d, prod_cd = "T_P2" });
            db.Row("tdiscount_formula", new { disc_cd = d, min_qty = 1, max_qty = 9, disc_method = "Q", disc_qty = 2, disc_amt = 3.5m,
                uom = "BOX", disc_pct = 4.5m, uom_free = "PCS" });
            db.Row("tdiscount_excluded", new { disc_cd = d, cust_cd = "T_C9", cusgrcd = "T_G9", rdcust = "R" });
        }
    }

    public void Dispose()
    {
        db.Dispose();
    }

    [Fact]
    public void DiscountsAndTheirLinesReachTheDevice()
    {
        // Single() fails on zero or two rows, so each line also proves that T_D2's copy was left
        // out.
        Assert.Equal("T_I1", svc.ldiscountitem("T_IMEI1").Single().item_cd);
        Assert.Equal("T_I2", svc.ldiscountfreeitem("T_IMEI1").Single().item_cd);
        Assert.Equal("T_P1", svc.ldiscountproduct("T_IMEI1").Single().prod_cd);
        Assert.Equal("T_G", svc.ldisccusgrcd("T_IMEI1").Single().cusgrcd);
        Assert.Equal("T_C1", svc.ldisccustomer("T_IMEI1").Single().cust_cd);
        Assert.Equal("T_CT", svc.ldisccusttype("T_IMEI1").Single().cust_typ);
        Assert.Equal("T_P2", svc.ldiscfreeproduct("T_IMEI1").Single().prod_cd);
        tdiscount_excluded x = svc.ldiscountexcluded("T_IMEI1").Single();
        Assert.Equal(new[] { "T_C9", "T_G9", "R" }, new[] { x.cust_cd, x.cusgrcd, x.rdcust });
    }

    [Fact]
    public void AnotherSalespointsDiscountAndItsLinesDoNotReachTheDevice()
    {
        Assert.Equal(new[] { "T_D1" }, svc.lmstdiscount("T_IMEI1").Select(x => x.disc_cd));
        Assert.Equal(new[] { "T_D1" }, svc.ldiscountitem("T_IMEI1").Select(x => x.disc_cd));
        Assert.Equal(new[] { "T_D1" }, svc.ldiscountfreeitem("T_IMEI1").Select(x => x.disc_cd));
        Assert.Equal(new[] { "T_D1" }, svc.ldisccustomer("T_IMEI1").Select(x => x.disc_cd));
        Assert.Equal(new[] { "T_D1" }, svc.ldiscformula("T_IMEI1").Select(x => x.disc_cd));
        Assert.Equal(new[] { "T_D1" }, svc.ldiscountexcluded("T_IMEI1").Select(x => x.disc_cd));
    }

    [Fact]
    public void EveryMemberOfDiscountAndFormulaComesBackUnderItsOwnName()
    {
        // Every member was seeded with a distinct value, so two columns mapped to swapped members
        // would fail here. The integers and decimals seeded above come back as doubles such as
        // 10.0 and 5.5.
        tmst_discount d = svc.lmstdiscount("T_IMEI1").Single();
        Assert.Equal(new object[] { "I", "C", "FG", "rem", 10.0, "T_I1", "T_P1", "T_I2", "T_P2", "BOX", "PCS", 2.0, 1.0, 5.5, 2.5 },
            new object[] { d.rditem, d.rdcustomer, d.discount_mec, d.remark, d.qty_max, d.item_cd, d.prod_cd, d.item_cd_free,
                d.prod_cd_free, d.uom, d.uom_free, d.qty_min, d.free_qty, d.free_amt, d.free_pct });
        tdiscount_formula f = svc.ldiscformula("T_IMEI1").Single();
        Assert.Equal(new object[] { 1.0, 9.0, "Q", 2.0, 3.5, "BOX", 4.5, "PCS" },
            new object[] { f.min_qty, f.max_qty, f.disc_method, f.disc_qty, f.disc_amt, f.uom, f.disc_pct, f.uom_free });
    }

    [Fact]
    public void PriceAdjustmentsReachTheDevice()
    {
        // These adjustment rows are added inside the test, and Row registers each by its own first
        // column (cusgrcd, cust_cd, custtype) for cleanup.
        db.Row("tadjustmentprice_cusgrcd", new { cusgrcd = "T_G", item_cd = "T_I1", adjust_value = 1.5m });
        db.Row("tadjustmentprice_customer", new { cust_cd = "T_C1", item_cd = "T_I1", salespointcd = "T_SP1", adjust_value = -2 });
        db.Row("tadjustmentprice_customer", new { cust_cd = "T_C2", item_cd = "T_I1", salespointcd = "T_SP2", adjust_value = 3 });
        db.Row("tadjustmentprice_custtype", new { custtype = "T_CT", item_cd = "T_I1", adjust_value = 0.25m, salespointcd = "T_SP1" });
        db.Row("tadjustmentprice_custtype", new { custtype = "T_CU", item_cd = "T_I1", adjust_value = 1, salespointcd = "T_SP2" });

        // ladjustment takes no device, so the row is picked by cusgrcd among whatever else the
        // table holds.
        tadjustmentprice_cusgrcd g = svc.ladjustment().Single(x => x.cusgrcd == "T_G");
        Assert.Equal(new object[] { "T_I1", 1.5 }, new object[] { g.item_cd, g.adjust_value });
        // Only the T_SP1 rows may come back for T_IMEI1; the seeded -2 arrives as -2.0 and 0.25m
        // as 0.25.
        tadjustmentprice_customer c = svc.ladjustmentcustomerprice("T_IMEI1").Single();
        Assert.Equal(new object[] { "T_C1", "T_I1", "T_SP1", -2.0 }, new object[] { c.cust_cd, c.item_cd, c.salespointcd, c.adjust_value });
        tadjustmentprice_custtype t = svc.ladjustmentcusttype("T_IMEI1").Single();
        Assert.Equal(new object[] { "T_CT", "T_I1", 0.25 }, new object[] { t.custtype, t.item_cd, t.adjust_value });
    }
}
