/*
 * Exercises the approval, SMS inbox and outbox, and token calls of Service1 and TabletBusiness
 * against the database that Db reaches. Each test gets a fresh Db and Service1, and the
 * constructor links salesman T_S1 to device T_IMEI1 and salespoint T_SP1. Dispose deletes, in
 * reverse order, every row that Row inserted or Made registered. Rows that the service writes must
 * therefore be registered with Made before the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using androservice;
using Xunit;

/// <summary>
/// Approvals, text messages, and the business calls that no operation uses.
/// </summary>
public class ApprovalTests : IDisposable
{
    private readonly Db db = new Db();
    private readonly Service1 svc = new Service1();

    public ApprovalTests()
    {
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S1", imei = "T_IMEI1", salespoint_cd = "T_SP1" });
    }

    public void Dispose()
    {
        db.Dispose();
    }

    [Fact]
    public void ApprovalIsRecordedSentAndApproved()
    {
        // A pattern for a second document type and a branch pattern for another salespoint are
        // added so that each Single() below also proves the filter: only T_SO may come back, and
        // only the T_SP1 row, reached through T_IMEI1.
        db.Row("tapprovalpattern", new { emp_cd = "T_E1", emp_nm = "Boss", email = "b@x", mobile_no = "111", doc_typ = "T_SO" });
        db.Row("tapprovalpattern", new { emp_cd = "T_E2", emp_nm = "Other", doc_typ = "T_RET" });
        db.Row("tapprovalpattern_brn", new { emp_cd = "T_E3", fullname = "Branch boss", email = "bb@x", mobile_no = "333", doc_typ = "T_SO", salespointcd = "T_SP1" });
        db.Row("tapprovalpattern_brn", new { emp_cd = "T_E4", doc_typ = "T_SO", salespointcd = "T_SP2" });
        db.Row("ttab_approval_control", new { salespoint_cd = "T_SP1", item_priority_admin = "T_E5", fullname = "Admin", email = "a@x", mobile_no = "555" });
        db.Made("ttab_approval", "salesman_cd", "T_S1");

        tapprovalpattern p = svc.lGetApproval("T_SO").Single();
        Assert.Equal(new[] { "T_E1", "Boss", "b@x", "111" }, new[] { p.EmployeeCode, p.EmployeeName, p.email, p.mobile_no });
        tapprovalpattern_brn b = svc.lgetapprovalbranch("T_SO", "T_IMEI1").Single();
        Assert.Equal(new[] { "T_E3", "Branch boss", "bb@x", "333" }, new[] { b.emp_cd, b.fullname, b.email, b.mobile_no });
        ttab_approval_control c = svc.ltabapprovalcontrol("T_IMEI1").Single();
        Assert.Equal(new[] { "T_SP1", "T_E5", "Admin", "a@x", "555" }, new[] { c.salespoint_cd, c.item_priority_admin, c.fullname, c.email, c.mobile_no });

        // The asserted row shows the argument order: app_cd, salesman_cd, phone_no, spv_no,
        // trans_cd, app_dt, token, is_send_to_spv, app_status.
        svc.VinsertTabApproval(new ttab_approval("T_AP1", "T_S1", "123", "456", "T_TR", new DateTime(2026, 12, 14, 8, 0, 0), 4711, false, false));
        var row = db.First("select * from ttab_approval where app_cd = 'T_AP1'");
        Assert.Equal(new object[] { "T_S1", "123", "456", "T_TR", new DateTime(2026, 12, 14, 8, 0, 0), 4711, false, false },
            new[] { row["salesman_cd"], row["phone_no"], row["spv_no"], row["trans_cd"], row["app_dt"], row["token"], row["is_send_to_spv"], row["app_status"] });
    }

    [Fact]
    public void AnApprovalUpdateLeavesTheOtherApprovalsAlone()
    {
        db.Made("ttab_approval", "salesman_cd", "T_S1");
        svc.VinsertTabApproval(new ttab_approval("T_AP1", "T_S1", "", "", "", DateTime.Now, 1, false, false));
        svc.VinsertTabApproval(new ttab_approval("T_AP2", "T_S1", "", "", "", DateTime.Now, 2, false, false));

        // Each update targets a different approval, so the flag pairs below prove that each call
        // changes one column on one row: T_AP1 gets is_send_to_spv, and T_AP2 gets app_status.
        svc.vUpdateTabApprovalSPV(new ttab_approval_spv_upd("T_AP1", true));
        svc.vUpdateTabApprovalStatus(new ttab_approval_status_upd("T_AP2", true));

        Assert.Equal(new object[] { true, false }, Flags("T_AP1"));
        Assert.Equal(new object[] { false, true }, Flags("T_AP2"));
    }

    private object[] Flags(string sAppCode)
    {
        var row = db.First("select is_send_to_spv, app_status from ttab_approval where app_cd = @p0", sAppCode);
        return new[] { row["is_send_to_spv"], row["app_status"] };
    }

    [Fact]
    public void MessagesAreQueuedAndTheInboxIsRead()
    {
        db.Made("tsms_outbox", "sp", "T_SP1");
        db.Made("tsms_inbox", "salespoint", "T_SP1");
        // The arguments go to sp, sendTo, msg, doc_no, token and doc_typ, in that order, as the
        // assertion below reads them back.
        svc.vInsertSmsOutbox("T_SP1", "0555", "hello", "T_DOC", "T_TOK", "SO");
        var o = db.First("select * from tsms_outbox where sp = 'T_SP1'");
        Assert.Equal(new object[] { "0555", "hello", "T_DOC", "T_TOK", "SO" }, new[] { o["sendTo"], o["msg"], o["doc_no"], o["token"], o["doc_typ"] });

        db.Exec("insert into tsms_inbox (salespoint, smsfrom, smsmsg) values ('T_SP1', '0501', 'first')");
        tsms_inbox m = svc.linbox("T_SP1").Single();
        Assert.Equal(new[] { "T_SP1", "0501", "first" }, new[] { m.salespoint, m.smsfrom, m.smsmsg });
        // Passing the message's own ids marks it, and the empty inbox afterwards shows that linbox
        // lists only unmarked messages.
        svc.vUpdateSmsInbox(m.ids, "T_SP1");
        Assert.Empty(svc.linbox("T_SP1"));
    }

    [Fact]
    public void UpdateSmsInboxMarksThePackedIdsAndOnlyThem()
    {
        db.Made("tsms_inbox", "salespoint", "T_SP1");
        db.Made("tsms_inbox", "salespoint", "T_SP2");
        for (int n = 1; n <= 3; n++)
            db.Exec("insert into tsms_inbox (salespoint, smsfrom, smsmsg) values ('T_SP1', '0501', @p0)", "m" + n);
        db.Exec("insert into tsms_inbox (salespoint, smsfrom, smsmsg) values ('T_SP2', '0501', 'm4')");
        List<tsms_inbox> inbox = svc.linbox("T_SP1");
        string sOtherId = svc.linbox("T_SP2").Single().ids;

        // Joins the ids with both ", " and "," and adds an id from T_SP2. With m1..m3 at indexes
        // 0..2, marking indexes 0 and 2 must leave only m2, and m4 must survive because it belongs
        // to the other salespoint.
        svc.vUpdateSmsInbox(inbox[0].ids + ", " + inbox[2].ids + "," + sOtherId, "T_SP1");

        Assert.Equal(new[] { "m2" }, svc.linbox("T_SP1").Select(x => x.smsmsg));
        Assert.Equal(new[] { "m4" }, svc.linbox("T_SP2").Select(x => x.smsmsg));
    }

    [Fact]
    public void BusinessCallsCountTokensAndStoreTraffic()
    {
        db.Made("tsms_outbox", "token", "T_TOK");
        db.Made("tsalesman_traffic", "salesman_cd", "T_S1");
        TabletBusiness bll = new TabletBusiness();
        List<cArrayList> token = new List<cArrayList> { new cArrayList("@token", "T_TOK") };
        // nCheckToken counts the outbox rows that carry the token: 0 before, then 2 after two
        // inserts with T_TOK.
        Assert.Equal(0, bll.nCheckToken(token));
        svc.vInsertSmsOutbox("T_SP1", "0555", "a", "D1", "T_TOK", "SO");
        svc.vInsertSmsOutbox("T_SP1", "0555", "b", "D2", "T_TOK", "SO");
        Assert.Equal(2, bll.nCheckToken(token));

        tsalesman_traffic t = new tsalesman_traffic("T_S1", new DateTime(2026, 12, 14), new TimeSpan(9, 30, 15), 46.675, 24.713);
        bll.vUpdateTrafficSalesman(new List<cArrayList> { new cArrayList("@salesman_cd", t.salesman_cd), new cArrayList("@traffic_dt", t.traffic_dt),
            new cArrayList("@traffic_time", t.traffic_time), new cArrayList("@longitude", t.longitude), new cArrayList("@latitude", t.latitude) });
        var row = db.First("select * from tsalesman_traffic where salesman_cd = 'T_S1'");
        // The expected coordinates are decimal literals because Db returns the stored column
        // values as decimal, even though the call passed double literals.
        Assert.Equal(new object[] { new DateTime(2026, 12, 14), new TimeSpan(9, 30, 15), 46.675m, 24.713m },
            new[] { row["traffic_dt"], row["traffic_time"], row["longitude"], row["latitude"] });
    }
}
