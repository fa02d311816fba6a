/*
 * Checks the read and write paths between the handset and the route, target and invoice data,
 * where Service1 works out which salesman is asking from the device's IMEI. The constructor seeds
 * two salesmen, T_S1 and T_S2, who share salespoint T_SP1. Each test then adds rows for both
 * salesmen and asserts that only T_S1's rows come back through T_IMEI1. Integer and decimal
 * amounts stored by the tests are read back as doubles.
 */
using System;
using System.Linq;
using androservice;
using Xunit;

/// <summary>
/// Route plan, visits, targets and achievement, and invoices of the device's salesman.
/// </summary>
public class RouteTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own Db and Service1, and
    /// Dispose runs once that test ends.
    /// </summary>
    private readonly Db db = new Db();
    private readonly Service1 svc = new Service1();

    /// <summary>
    /// T_S2 shares T_S1's salespoint but has a different IMEI, so any row of T_S2's that comes back
    /// shows the service filtered by salespoint rather than by salesman.
    /// </summary>
    public RouteTests()
    {
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S1", imei = "T_IMEI1", salespoint_cd = "T_SP1" });
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S2", imei = "T_IMEI2", salespoint_cd = "T_SP1" });
    }

    public void Dispose()
    {
        db.Dispose();
    }

    [Fact]
    public void RoutePlanReachesTheDevice()
    {
        // The 15th row has T_S1's other date and the T_S2 row has the right date, so the single
        // result has to match both the salesman and the date.
        db.Row("trps_target", new { emp_cd = "T_S1", trx_dt = new DateTime(2026, 12, 14), cust_cd = "T_C1", sequenceno = 2 });
        db.Row("trps_target", new { emp_cd = "T_S1", trx_dt = new DateTime(2026, 12, 15), cust_cd = "T_C2", sequenceno = 1 });
        db.Row("trps_target", new { emp_cd = "T_S2", trx_dt = new DateTime(2026, 12, 14), cust_cd = "T_C3", sequenceno = 1 });

        // The 10:00 time part still matches the row stored at midnight, so only the date part of
        // the argument is compared.
        trps_target t = svc.lrpstarget("T_IMEI1", new DateTime(2026, 12, 14, 10, 0, 0)).Single();
        Assert.Equal(new object[] { "T_S1", new DateTime(2026, 12, 14), "T_C1", 2 }, new object[] { t.EmpCode, t.TrxDate, t.cust_cd, t.sequenceno });
        // lrps takes no IMEI and returns every salesman's rows: the three seeded here, counted
        // through the T_ prefix.
        Assert.Equal(3, svc.lrps().Count(x => x.EmpCode.StartsWith("T_")));
    }

    [Fact]
    public void RouteForTheDayAndTheSevenDayLayout()
    {
        // This gives one sequence-1 customer for each weekday, so day_cd n holds T_C1n, for
        // example day 3 holds T_C13.
        for (int day = 1; day <= 7; day++)
            db.Row("trps", new { sequenceno = "1", day_cd = day.ToString(), emp_cd = "T_S1", cust_cd = "T_C1" + day });
        // The extra sequence-2 row on day 3 lets the next checks cover two visits on one day and a
        // second row in the weekly layout.
        db.Row("trps", new { sequenceno = "2", day_cd = "3", emp_cd = "T_S1", cust_cd = "T_C23" });
        db.Row("trps", new { sequenceno = "1", day_cd = "2", emp_cd = "T_S2", cust_cd = "T_X" });

        // 2026-12-14 is a Monday: day 2 counting from Sunday; 2026-12-15 a Tuesday.
        VisitSchedule v = svc.ltranrps("T_S1", new DateTime(2026, 12, 14)).Single();
        Assert.Equal(new[] { "1", "2", "T_S1", "T_C12" }, new[] { v.sequenceno, v.day_cd, v.EmployeeCode, v.cust_cd });
        // At 23:00 on a Tuesday the day number is still 3, and both day-3 rows come back with
        // sequence 1 before sequence 2.
        Assert.Equal(new[] { "T_C13", "T_C23" }, svc.ltranrps("T_S1", new DateTime(2026, 12, 15, 23, 0, 0)).Select(x => x.cust_cd));

        // T_S2's day-2 row must not appear, so the layout holds only T_S1's two sequence numbers.
        var rows = svc.ltrps_display("T_IMEI1");
        Assert.Equal(new[] { "1", "2" }, rows.Select(x => x.sequenceno));
        trps_display r = rows[0];
        // One row per sequence number, with the customer for day_cd n placed in cust_cdn.
        Assert.Equal(new[] { "T_C11", "T_C12", "T_C13", "T_C14", "T_C15", "T_C16", "T_C17" },
            new[] { r.cust_cd1, r.cust_cd2, r.cust_cd3, r.cust_cd4, r.cust_cd5, r.cust_cd6, r.cust_cd7 });
        // Days with no visit for that sequence stay null, so only the day-3 slot of sequence 2 is
        // filled.
        Assert.Equal(new[] { null, null, "T_C23", null, null, null, null },
            new[] { rows[1].cust_cd1, rows[1].cust_cd2, rows[1].cust_cd3, rows[1].cust_cd4, rows[1].cust_cd5, rows[1].cust_cd6, rows[1].cust_cd7 });
    }

    [Fact]
    public void VisitsCheckInsTransactionsAndCoordinatesAreStoredAsSent()
    {
        db.Made("ttab_customervisit", "visit_cd", "T_V1");
        db.Made("ttab_checkinhist", "cust_cd", "T_C1");
        db.Made("ttab_transactioninfo", "doc_no", "T_DOC");
        // The customer starts at coordinates "0","0" in salespoint T_SP1, so any change below can
        // be seen.
        db.Row("tmst_customer", new { cust_cd = "T_C1", salespointcd = "T_SP1", longitude = "0", latitude = "0" });

        // The visit flags true and false are stored in the visit and isRPS columns in that order.
        svc.VinsertCustomerVisit(new ttab_customervisit("T_V1", "T_S1", "T_C1", new DateTime(2026, 12, 14, 9, 0, 0), true, false, "T_R", new DateTime(2026, 12, 14)));
        var v = db.First("select * from ttab_customervisit where visit_cd = 'T_V1'");
        Assert.Equal(new object[] { "T_S1", "T_C1", new DateTime(2026, 12, 14, 9, 0, 0), true, false, "T_R", new DateTime(2026, 12, 14) },
            new[] { v["salesman_cd"], v["cust_cd"], v["visit_dt"], v["visit"], v["isRPS"], v["reason_cd"], v["rps_dt"] });

        svc.vInsertCheckinHist(new ttab_checkinhist("T_C1", new DateTime(2026, 12, 14, 9, 5, 0)));
        Assert.Equal(new DateTime(2026, 12, 14, 9, 5, 0), db.Scalar("select visit_dt from ttab_checkinhist where cust_cd = 'T_C1'"));

        // The constructor takes latitude before longitude: 24.6 is stored as latitude and 46.7 as
        // longitude.
        svc.vInsertTransactionInfo(new ttab_transactioninfo("T_DOC", "SO", "T_S1", "T_C1", "24.6", "46.7", "GPS", "555"));
        var t = db.First("select * from ttab_transactioninfo where doc_no = 'T_DOC'");
        Assert.Equal(new object[] { "SO", "T_S1", "T_C1", "24.6", "46.7", "GPS", "555" },
            new[] { t["doc_typ"], t["salesman_cd"], t["cust_cd"], t["latitude"], t["longitude"], t["checkin_option"], t["cust_phone"] });

        // T_S3 works in salespoint T_SP2, which is not the customer's salespoint.
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S3", imei = "T_IMEI3", salespoint_cd = "T_SP2" });
        svc.vUpdateTabMstCustomer(new tmst_customer_upd("T_C1", "9", "9"), "T_IMEI3");
        // Neither the other-salespoint device nor an IMEI that matches no salesman may move the
        // customer, so the coordinates are still zero afterwards.
        svc.vUpdateTabMstCustomer(new tmst_customer_upd("T_C1", "9", "9"), "T_UNKNOWN");
        tmst_customer c = svc.lmstcustomer("T_IMEI1", 0, 10).Single();
        Assert.Equal(new[] { "0", "0" }, new[] { c.longitude, c.latitude });
        // Here the constructor order is longitude, then latitude, and the device's salespoint
        // T_SP1 matches the customer's.
        svc.vUpdateTabMstCustomer(new tmst_customer_upd("T_C1", "46.71", "24.61"), "T_IMEI1");
        c = svc.lmstcustomer("T_IMEI1", 0, 10).Single();
        Assert.Equal(new[] { "46.71", "24.61" }, new[] { c.longitude, c.latitude });
    }

    [Fact]
    public void TargetsAndAchievementOfTheSalesman()
    {
        db.Row("tcolltarget_branch", new { salesman_cd = "T_S1", target_dt = new DateTime(2026, 12, 1), totamt = 1000 });
        db.Row("tsalestargetsalespoint", new { period = "202612", salesman_cd = "T_S1", prod_cd = "T_P1", qty = 50, qty_sold = 20, min_target = 30, isPriority = true, isUpToDateTarget = false });
        // This row is for the previous period, so the period filter below has to drop it.
        db.Row("tsalestargetsalespoint", new { period = "202611", salesman_cd = "T_S1", prod_cd = "T_P2", qty = 1 });
        db.Row("salestargetsp", new { salespointcd = "T_SP1", target_no = "T_TN", period = "202612", salesman_cd = "T_S1", sta_id = "A",
            prod_cd = "T_P1", level_no = "3", qty = 50, uom = "BOX", remark = "r", seqno = "1", salesqty = 20, returnqty = 2 });
        db.Row("tachievement_branch", new { salesman_cd = "T_S1", achieved_dt = new DateTime(2026, 12, 2), totamt = 400 });
        db.Row("titemsold_branch", new { salesman_cd = "T_S1", prod_cd = "T_P1", sell_dt = new DateTime(2026, 12, 3), qty_sold = 6 });
        db.Row("titemsold_branch", new { salesman_cd = "T_S2", prod_cd = "T_P1", sell_dt = new DateTime(2026, 12, 3), qty_sold = 9 });

        tcolltarget_branch c = svc.lcolltarget("T_IMEI1").Single();
        Assert.Equal(new object[] { new DateTime(2026, 12, 1), 1000.0 }, new object[] { c.target_dt, c.totamt });
        // Only the 202612 row matches. qty is exposed as Quantity, and the integers 50, 20 and 30
        // come back as doubles.
        tsalestargetsalespoint t = svc.ltargetsalespoint("T_IMEI1", "202612").Single();
        Assert.Equal(new object[] { "T_P1", 50.0, 20.0, 30.0, true, false }, new object[] { t.prod_cd, t.Quantity, t.qty_sold, t.min_target, t.isPriority, t.isUpToDateTarget });
        // This lookup takes period, salespoint and salesman code directly rather than an IMEI.
        salestargetsp s = svc.lsalestargetsp("202612", "T_SP1", "T_S1").Single();
        Assert.Equal(new object[] { "T_TN", "A", "T_P1", "3", 50.0, "BOX", "r", "1", 20.0, 2.0 },
            new object[] { s.target_no, s.StatusId, s.prod_cd, s.level_no, s.Quantity, s.UnitOfMeasure, s.remark, s.seqno, s.salesqty, s.returnqty });
        Assert.Equal(400.0, svc.lachieve("T_IMEI1").Single().totamt);
        // T_S2's sale of the same product on the same day must be left out.
        titemsold_branch i = svc.lsold("T_IMEI1").Single();
        Assert.Equal(new object[] { "T_S1", "T_P1", new DateTime(2026, 12, 3), 6.0 }, new object[] { i.salesman_cd, i.prod_cd, i.sell_dt, i.qty_sold });
    }

    [Fact]
    public void CollectionTargetPaymentsAndReturnsAreSummed()
    {
        // With no rows at all the service still returns one summary, with each of the three totals
        // at zero instead of null.
        Assert.Equal(new[] { 0.0, 0.0, 0.0 }, Sums(svc.lttargetcollectionNpayment("T_IMEI1").Single()));
        db.Row("tcolltarget_branch", new { salesman_cd = "T_S1", totamt = 1000 });
        db.Row("tcolltarget_branch", new { salesman_cd = "T_S1", totamt = 500 });
        // T_S2's target 77 and payment 9 must not be counted in T_S1's totals.
        db.Row("tcolltarget_branch", new { salesman_cd = "T_S2", totamt = 77 });
        db.Row("ttab_payment_receipt", new { tab_no = "T_PAY1", salesman_cd = "T_S1", totamt = 300 });
        db.Row("ttab_payment_receipt", new { tab_no = "T_PAY2", salesman_cd = "T_S1", totamt = 200.5m });
        db.Row("ttab_payment_receipt", new { tab_no = "T_PAY3", salesman_cd = "T_S2", totamt = 9 });
        db.Row("ttab_salesreturn", new { tabreturn_no = "T_RET1", salesman_cd = "T_S1", totamt = 40 });

        // The targets add up to 1000 + 500 = 1500, the payments to 300 + 200.5 = 500.5, and the
        // single return gives 40.
        Assert.Equal(new[] { 1500.0, 500.5, 40.0 }, Sums(svc.lttargetcollectionNpayment("T_IMEI1").Single()));
    }

    [Fact]
    public void UnsetDatesAndUpdateFlagGoOutAsTheirDefaults()
    {
        // Each invoice table gets T_INV1 with a received date and T_INV3 with a null received
        // date.
        foreach (string table in new[] { "tdosales_invoice", "tdosales_invoice2" })
            foreach (var received in new DateTime?[] { new DateTime(2026, 12, 2), null })
                db.Row(table, new { inv_no = received == null ? "T_INV3" : "T_INV1", salesman_cd = "T_S1", inv_dt = new DateTime(2026, 12, 1),
                    due_dt = new DateTime(2026, 12, 31), received_dt = received, isbooking = false });
        db.Row("ttablet_profile", new { salesman_cd = "T_S1", emp_nm = "emp", salespointcd = "T_SP1" });

        // Ordering by inv_no puts T_INV1 first, and the null received date of T_INV3 comes out as
        // DateTime.MinValue.
        Assert.Equal(new[] { new DateTime(2026, 12, 2), DateTime.MinValue }, svc.ldosalesinvoice("T_IMEI1").OrderBy(x => x.inv_no).Select(x => x.received_dt));
        Assert.Equal(new[] { new DateTime(2026, 12, 2), DateTime.MinValue }, svc.ltdosales_invoice2("T_IMEI1").OrderBy(x => x.inv_no).Select(x => x.received_dt));
        // The profile row never sets tab_dt, so it is read back as DateTime.MinValue.
        Assert.Equal(DateTime.MinValue, svc.lttablet_profile("T_IMEI1").Single().tab_dt);
        // With nothing seeded beyond these rows, bCheckUpdate answers false for T_S1's device.
        Assert.False(svc.bCheckUpdate("T_IMEI1"));
    }

    /// <summary>
    /// Returns the three totals in the order target, collection, return, which the expected arrays
    /// above follow.
    /// </summary>
    private static double[] Sums(ttargetcollectionNpayment t)
    {
        return new[] { t.targetCollectionAmt, t.CollectionAmt, t.returnamt };
    }

    [Fact]
    public void InvoicesOfTheSalesmanReachTheDevice()
    {
        foreach (string table in new[] { "tdosales_invoice", "tdosales_invoice2" })
        {
            db.Row(table, new { inv_no = "T_INV1", salespointcd = "T_SP1", salesman_cd = "T_S1", cust_cd = "T_C1", balance = 50, totamt = 120,
                inv_sta_id = "O", inv_dt = new DateTime(2026, 12, 1), due_dt = new DateTime(2026, 12, 31), manual_no = "M1",
                received_dt = new DateTime(2026, 12, 2), isbooking = true });
            // T_S2's invoice has the same shape in both tables and must never reach T_IMEI1.
            db.Row(table, new { inv_no = "T_INV2", salesman_cd = "T_S2" });
        }
        // balance_current is set by a separate update after the insert, and only in the second
        // table, which is the only one that reads it back.
        db.Exec("update tdosales_invoice2 set balance_current = 45 where inv_no = 'T_INV1'");

        tdosales_invoice i = svc.ldosalesinvoice("T_IMEI1").Single();
        // The integers 50 and 120 come back as doubles, and isbooking keeps its stored true.
        Assert.Equal(new object[] { "T_INV1", "T_SP1", "T_S1", "T_C1", 50.0, 120.0, "O", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), "M1", new DateTime(2026, 12, 2), true },
            new object[] { i.inv_no, i.salespointcd, i.salesman_cd, i.cust_cd, i.balance, i.totamt, i.inv_sta_id, i.inv_dt, i.due_dt, i.manual_no, i.received_dt, i.isbooking });
        tdosales_invoice2 j = svc.ltdosales_invoice2("T_IMEI1").Single();
        Assert.Equal(new object[] { "T_INV1", "T_SP1", "T_S1", "T_C1", 50.0, 120.0, "O", new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), "M1", new DateTime(2026, 12, 2), true, 45.0 },
            new object[] { j.inv_no, j.salespointcd, j.salesman_cd, j.cust_cd, j.balance, j.totamt, j.inv_sta_id, j.inv_dt, j.due_dt, j.manual_no, j.received_dt, j.isbooking, j.balance_current });
    }
}
