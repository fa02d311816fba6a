/*
 * Checks that each upload method of Service1 writes every value it receives into the column of the
 * expected name. Each test first calls db.Made with every table the upload writes to and the key
 * value it will use. It then calls one or more insert methods and reads the rows back by that key
 * through db.First. Values pulls the listed columns out of a row so they can be compared with one
 * array, and header and detail uploads are checked by joining the two tables on their key.
 */
using System;
using System.Collections.Generic;
using androservice;
using Xunit;

/// <summary>
/// Uploads: each stores every member that it receives, under the contract's wire names.
/// </summary>
public class UploadTests : IDisposable
{
    /// <summary>
    /// Each test gets its own instance, so these are built for every test and Dispose runs after
    /// it.
    /// </summary>
    private readonly Db db = new Db();
    private readonly Service1 svc = new Service1();

    public void Dispose()
    {
        db.Dispose();
    }

    /// <summary>
    /// Returns the named columns in the order asked for. A name the row does not contain makes the
    /// dictionary indexer throw KeyNotFoundException.
    /// </summary>
    private static object[] Values(Dictionary<string, object> row, params string[] cols)
    {
        List<object> vals = new List<object>();
        // Decimal columns are turned into double, so a stored 12.5 compares equal to the literal
        // 12.5 in the expected arrays. Every other type is passed through as it is.
        foreach (string c in cols) vals.Add(row[c] is decimal ? Convert.ToDouble(row[c]) : row[c]);
        return vals.ToArray();
    }

    [Fact]
    public void SalesOrderAndItsDiscountAreStored()
    {
        db.Made("tsalesorder", "so_cd", "T_SO1");
        db.Made("ttab_salesorder_discount", "so_cd", "T_SO1");
        // hasdiscount is set to true, and it is the last column checked below.
        svc.vInsertSalesOrder(new tsalesorder { so_cd = "T_SO1", salesman_cd = "T_S1", item_cd = "T_I1", uom = "BOX", so_dt = new DateTime(2026, 12, 14),
            unitprice = 12.5, whs_cd = "T_W1", bin_cd = "B1", stock_amt = 3, stock_cust = 4, rdonoff = "ON", cust_cd = "T_C1", manual_no = "M1", qty = 6, hasdiscount = true });
        // The constructor order is discount code, order code, item, quantity, unit, amount: 2
        // becomes qty and 1.5 becomes amt.
        svc.vInsertTabSalesorderDiscount(new ttab_salesorder_discount("T_DC", "T_SO1", "T_I1", 2, "PCS", 1.5));

        Assert.Equal(new object[] { "T_S1", "T_I1", "BOX", new DateTime(2026, 12, 14), 12.5, "T_W1", "B1", 3.0, 4.0, "ON", "T_C1", "M1", 6.0, true },
            Values(db.First("select * from tsalesorder where so_cd = 'T_SO1'"), "salesman_cd", "item_cd", "uom", "so_dt", "unitprice", "whs_cd",
                "bin_cd", "stock_amt", "stock_cust", "rdonoff", "cust_cd", "manual_no", "qty", "hasdiscount"));
        Assert.Equal(new object[] { "T_DC", "T_I1", "PCS", 2.0, 1.5 },
            Values(db.First("select * from ttab_salesorder_discount where so_cd = 'T_SO1'"), "disc_cd", "item_cd", "uom", "qty", "amt"));
    }

    [Fact]
    public void CanvasSaleIsStoredAndAnswersItsOrderCode()
    {
        foreach (string t in new[] { "ttablet_canvasorder", "ttab_canvasorder_discount", "ttab_canvasdisccash", "ttab_canvasdiscitem", "ttab_dosalesinvoice" })
            db.Made(t, "so_cd", "T_CV1");
        // vInsertCanvasOrder returns the order code of the row it stored, here T_CV1.
        Assert.Equal("T_CV1", svc.vInsertCanvasOrder(new ttablet_canvasorder { so_cd = "T_CV1", so_dt = new DateTime(2026, 12, 14), salesman_cd = "T_S1",
            cust_cd = "T_C1", item_cd = "T_I1", qty = 5, uom = "PCS", unitprice = 2.25, whs_cd = "T_W1", bin_cd = "B1", manual_no = "M1" }));
        svc.vInsertTabCanvasorderDiscount(new ttab_canvasorder_discount("T_DC", "T_CV1", "T_I1", 1, "PCS", 0.5));
        svc.vInsertTabCanvasDiscCash(new ttab_canvasdisccash("T_CV1", "T_DC", 3.5));
        svc.vInsertTabCanvasDiscItem(new ttab_canvasdiscitem("T_CV1", "T_DC", "T_I2", 2));
        // Every related row carries the so_cd T_CV1, which is how the checks below find each one.
        svc.vInsertTabDosalesInvoice(new ttab_dosalesinvoice("T_INV1", "T_C1", "T_S1", new DateTime(2026, 12, 14), new DateTime(2027, 1, 13), "T_CV1", "CASH"));

        Assert.Equal(new object[] { new DateTime(2026, 12, 14), "T_S1", "T_C1", "T_I1", 5.0, "PCS", 2.25, "T_W1", "B1", "M1" },
            Values(db.First("select * from ttablet_canvasorder where so_cd = 'T_CV1'"), "so_dt", "salesman_cd", "cust_cd", "item_cd", "qty", "uom",
                "unitprice", "whs_cd", "bin_cd", "manual_no"));
        Assert.Equal(new object[] { "T_DC", "T_I1", "PCS", 1.0, 0.5 },
            Values(db.First("select * from ttab_canvasorder_discount where so_cd = 'T_CV1'"), "disc_cd", "item_cd", "uom", "qty", "amt"));
        Assert.Equal(new object[] { "T_DC", 3.5 }, Values(db.First("select * from ttab_canvasdisccash where so_cd = 'T_CV1'"), "disc_cd", "amt"));
        Assert.Equal(new object[] { "T_DC", "T_I2", 2.0 }, Values(db.First("select * from ttab_canvasdiscitem where so_cd = 'T_CV1'"), "disc_cd", "item_cd", "qty"));
        // The invoice number sent as T_INV1 is stored in the inv_no_tab column.
        Assert.Equal(new object[] { "T_INV1", "T_C1", "T_S1", new DateTime(2026, 12, 14), new DateTime(2027, 1, 13), "CASH" },
            Values(db.First("select * from ttab_dosalesinvoice where so_cd = 'T_CV1'"), "inv_no_tab", "cust_cd", "salesman_cd", "inv_dt", "due_dt", "inv_typ"));
    }

    [Fact]
    public void PaymentReceiptJoinsItsLinesAndSuspense()
    {
        foreach (string t in new[] { "ttab_payment_receipt", "ttab_paymentreceipt_dtl", "ttab_paymentsuspense" })
            db.Made(t, "tab_no", "T_PAY1");
        // 150 is the header total, which the two detail lines below add up to.
        svc.vInsertPaymentReceipt(new ttab_payment_receipt("T_PAY1", new DateTime(2026, 12, 14), "T_C1", "T_S1", "CHQ", "CH1", "AC1", 150, "M1", "CR", new DateTime(2027, 1, 1)));
        svc.vInsertPaymentReceiptDtl(new ttab_paymentreceipt_dtl("T_PAY1", "T_INV1", 100, 2, 1));
        // Two lines on the same tab_no: 100 + 50 = 150, the same as the header total.
        svc.vInsertPaymentReceiptDtl(new ttab_paymentreceipt_dtl("T_PAY1", "T_INV2", 50, 0, 0));
        svc.vInsertTabPaymentSuspense(new ttab_paymentsuspense("T_PAY1", 7.5));

        Assert.Equal(new object[] { new DateTime(2026, 12, 14), "T_C1", "T_S1", "CHQ", "CH1", "AC1", 150.0, "M1", "CR", new DateTime(2027, 1, 1) },
            Values(db.First("select * from ttab_payment_receipt where tab_no = 'T_PAY1'"), "tab_dt", "cust_cd", "salesman_cd", "payment_typ", "btcheq_no",
                "acc_no", "totamt", "manual_no", "inv_typ", "due_dt"));
        // The join on tab_no only returns the line when the header was stored under the same key.
        Assert.Equal(new object[] { 100.0, 2.0, 1.0 },
            Values(db.First("select d.* from ttab_payment_receipt h join ttab_paymentreceipt_dtl d on d.tab_no = h.tab_no where d.inv_no = 'T_INV1'"), "amt", "disc_amt", "disconepct"));
        // Scalar results are not passed through Values, so the sum comes back as decimal and is
        // compared with 150m.
        Assert.Equal(150m, db.Scalar("select sum(amt) from ttab_paymentreceipt_dtl where tab_no = 'T_PAY1'"));
        Assert.Equal(7.5m, db.Scalar("select suspense_amt from ttab_paymentsuspense where tab_no = 'T_PAY1'"));
    }

    [Fact]
    public void SalesReturnJoinsItsLinesThoughTheKeysTravelUnderTwoNames()
    {
        db.Made("ttab_salesreturn", "tabreturn_no", "T_RET1");
        // The detail table spells its key column tabretur_no, while the header uses tabreturn_no.
        db.Made("ttab_salesreturn_dtl", "tabretur_no", "T_RET1");
        // The first constructor argument fills the header key tabreturn_no.
        svc.vInsertSalesReturn(new ttab_salesreturn("T_RET1", "GOOD", "T_SP1", new DateTime(2026, 12, 14), "T_C1", "T_S1", 30, "M1", "CM1", "P1", "rem"));
        // The first constructor argument here fills the detail key tabretur_no, so the join below
        // only matches if both hold T_RET1.
        svc.vInsertSalesReturnDtl(new ttab_salesreturn_dtl("T_RET1", "T_SP1", "T_I1", 3, 10, 30, new DateTime(2027, 6, 1), "OK", "EXP", "T_W1", "B1", 9.5, "PCS"));

        Assert.Equal(new object[] { "GOOD", "T_SP1", new DateTime(2026, 12, 14), "T_C1", "T_S1", 30.0, "M1", "CM1", "P1", "rem" },
            Values(db.First("select * from ttab_salesreturn where tabreturn_no = 'T_RET1'"), "retur_typ", "salespointcd", "retur_dt", "cust_cd",
                "salesman_cd", "totamt", "manual_no", "custmanual_no", "payment_no", "remark"));
        // Quantity 3 at unit price 10 gives the subtotal 30, and 9.5 is stored as custprice.
        Assert.Equal(new object[] { "T_SP1", "T_I1", 3.0, 10.0, 30.0, new DateTime(2027, 6, 1), "OK", "EXP", "T_W1", "B1", 9.5, "PCS" },
            Values(db.First("select d.* from ttab_salesreturn h join ttab_salesreturn_dtl d on d.tabretur_no = h.tabreturn_no where h.tabreturn_no = 'T_RET1'"),
                "salespointcd", "item_cd", "qty", "unitprice", "subtotal", "exp_dt", "condition", "reason", "whs_cd", "bin_cd", "custprice", "uom"));
    }

    [Fact]
    public void InternalTransferJoinsItsLines()
    {
        db.Made("ttab_internaltransfer", "tab_trf_no", "T_TRF1");
        db.Made("ttab_internaltransfer_dtl", "tab_trf_no", "T_TRF1");
        // The object initializer runs after the constructor, so the values set here replace the
        // null and DateTime.MinValue arguments.
        svc.vInsertTabInternalTransfer(new ttab_internaltransfer(null, DateTime.MinValue, null, null, null, null, null, null, null)
        {
            tab_trf_no = "T_TRF1", trf_typ = "LOAD", trf_dt = new DateTime(2026, 12, 14), whs_cd = "T_W1", bin_cd = "B1",
            vhc_cd = "T_V1", bin_cd_vhc = "BV", salesman_cd = "T_S1", manual_no = "M1"
        });
        // The detail is built the same way: the initializer sets the key, the item and qty 4.
        svc.vInsertTabInternalTransferDtl(new ttab_internaltransfer_dtl(null, null, 0) { tab_trf_no = "T_TRF1", item_cd = "T_I1", qty = 4 });

        // The query adds the detail's item_cd and qty to the header columns, so one row covers
        // both tables.
        Assert.Equal(new object[] { "LOAD", new DateTime(2026, 12, 14), "T_W1", "B1", "T_V1", "BV", "T_S1", "M1", "T_I1", 4.0 },
            Values(db.First("select h.*, d.item_cd, d.qty from ttab_internaltransfer h join ttab_internaltransfer_dtl d on d.tab_trf_no = h.tab_trf_no where h.tab_trf_no = 'T_TRF1'"),
                "trf_typ", "trf_dt", "whs_cd", "bin_cd", "vhc_cd", "bin_cd_vhc", "salesman_cd", "manual_no", "item_cd", "qty"));
    }
}
