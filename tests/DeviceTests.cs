/*
 * Runs Service1 end to end against the database. The constructor hands db two salesmen: T_S1 on
 * T_IMEI1 with a full tablet profile, and T_S2 on T_IMEI2 with a sparse one. Each test calls the
 * service by IMEI and compares the result with those seeded values or with what db reads back.
 * xUnit builds a new instance for every test, so the constructor runs before each test and Dispose
 * after it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using androservice;
using Xunit;

/// <summary>
/// The service check, the versions and the clock, the device's profile and settings, the error log.
/// </summary>
public class DeviceTests : IDisposable
{
    private readonly Db db = new Db();
    private readonly Service1 svc = new Service1();

    public DeviceTests()
    {
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S1", salesman_nm = "Salesman one", imei = "T_IMEI1", salespoint_cd = "T_SP1" });
        db.Row("ttab_salesman_list", new { salesman_cd = "T_S2", salesman_nm = "Salesman two", imei = "T_IMEI2", salespoint_cd = "T_SP2" });
        // These T_S1 values, including is_update true and version 3.1, are the ones the update,
        // version and profile tests expect back.
        db.Row("ttablet_profile", new { salesman_cd = "T_S1", emp_nm = "emp", vhc_cd = "vhc", mobile_no = "mob", salespointcd = "T_SP1",
            email = "mail", passwd = "pw", directspv_cd = "spv", mobile_no_spv = "mobspv", email_spv = "mailspv", gmail = "gm",
            passwdgmail = "pwgm", salesman_sn = "sn", tab_dt = new DateTime(2026, 3, 4, 5, 6, 7), sim_number = "sim",
            android_version = "3.1", is_update = true });
        // Only T_S2's tab_dt is left null, so the tab-date test can show that an update for
        // T_IMEI1 leaves this row alone.
        db.Row("ttablet_profile", new { salesman_cd = "T_S2", android_version = "3.2", is_update = false });
    }

    public void Dispose()
    {
        db.Dispose();
    }

    [Fact]
    public void ServiceCheckAnswersFromTheDatabaseAndTheSampleAppendsSuffix()
    {
        // Only the date parts are compared, so the short gap between the two reads does not
        // matter.
        Assert.Equal(Convert.ToDateTime(db.Scalar("select now()")).Date, Convert.ToDateTime(svc.ssBack()).Date);
        svc.DoWork();
        // An explicit BoolValue of false gives "Hello ", so this expects a new CompositeType to
        // default to true.
        Assert.Equal("Hello Suffix", svc.GetDataUsingDataContract(new CompositeType()).StringValue);
        Assert.Equal("Hello ", svc.GetDataUsingDataContract(new CompositeType { BoolValue = false }).StringValue);
        Assert.Throws<ArgumentNullException>(() => svc.GetDataUsingDataContract(null));
    }

    [Fact]
    public void VersionsAndClockComeFromTheServer()
    {
        db.Row("ttablet_version", new { app_version = "T_9.9" });
        Assert.Equal("T_9.9", svc.fn_getversion());
        Assert.Equal("3.1", svc.fn_GetAndroidVersion("T_IMEI1"));
        // Duration takes the absolute gap, so the service clock may be up to a minute ahead of or
        // behind the local one.
        Assert.True((svc.fn_GetSystemDate("T_IMEI1") - DateTime.Now).Duration() < TimeSpan.FromMinutes(1));
    }

    [Fact]
    public void LookUpsShareOneConnectionSafelyAndReopenItAfterADrop()
    {
        db.Row("ttablet_version", new { app_version = "T_9.9" });
        db.Made("terror_log", "err_source", "ssBack");
        // 200 calls on up to 8 threads must all return the version, which checks that the lookups
        // stay correct when they run at the same time.
        Parallel.For(0, 200, new ParallelOptions { MaxDegreeOfParallelism = 8 }, i => Assert.Equal("T_9.9", svc.fn_getversion()));

        // MariaDB's connection_id() gives the id of the connection the lookup runs on, and kill
        // ends that connection underneath the service.
        db.Exec("kill @p0", Convert.ToInt64(new TabletBusiness().vLookUp("select connection_id()")));
        // Whatever ssBack does on the dropped connection is swallowed, so the next call alone must
        // show that the connection was reopened.
        Record.Exception(() => svc.ssBack());
        Assert.Equal("T_9.9", svc.fn_getversion());
    }

    [Fact]
    public void CheckUpdateFollowsTheDevicesRow()
    {
        // Follows is_update: true for T_IMEI1, false for T_IMEI2's false flag, and false for an
        // IMEI with no row.
        Assert.True(svc.bCheckUpdate("T_IMEI1"));
        Assert.False(svc.bCheckUpdate("T_IMEI2"));
        Assert.False(svc.bCheckUpdate("T_UNKNOWN"));
    }

    [Fact]
    public void ProfileMembersComeBackUnderTheirOwnNamesAndTabDateIsStored()
    {
        ttablet_profile p = svc.lttablet_profile("T_IMEI1").Single();
        // Each member is checked separately, so two columns mapped to the wrong properties would
        // fail here.
        Assert.Equal(new[] { "T_S1", "emp", "vhc", "mob", "T_SP1", "mail", "pw", "spv", "mobspv", "mailspv", "gm", "pwgm", "sn", "sim" },
            new[] { p.salesman_cd, p.emp_nm, p.vhc_cd, p.mobile_no, p.salespointcd, p.email, p.passwd, p.directspv_cd,
                p.mobile_no_spv, p.email_spv, p.gmail, p.passwdgmail, p.salesman_sn, p.sim_number });
        Assert.Equal(new DateTime(2026, 3, 4, 5, 6, 7), p.tab_dt);

        p.tab_dt = new DateTime(2026, 12, 1, 8, 30, 0);
        svc.vUpdateTabDate(p, "T_IMEI1");
        Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), svc.lttablet_profile("T_IMEI1").Single().tab_dt);
        // T_S2's tab_dt stays DBNull, which shows that the update reached only the given IMEI's
        // salesman.
        Assert.Equal(DBNull.Value, db.Scalar("select tab_dt from ttablet_profile where salesman_cd = 'T_S2'"));
    }

    [Fact]
    public void UnknownImeiGetsEmptyLists()
    {
        Assert.Empty(svc.lttablet_profile("T_UNKNOWN"));
        Assert.Empty(svc.ltabcontrol("T_UNKNOWN"));
        // An unknown IMEI must give an empty string, not null.
        Assert.Equal("", svc.fn_GetAndroidVersion("T_UNKNOWN"));
    }

    [Fact]
    public void SettingsSalesmenAndUsersReachTheDevice()
    {
        // T_SP1 is T_S1's salespoint, so the IMEI is traced to its salesman and then to this row:
        // T_IMEI1 to T_S1 to T_SP1.
        db.Row("ttab_control", new { salespoint_cd = "T_SP1", is_gps_active = true, is_disconepct_active = false, ftp_server = "ftp",
            ftp_username = "fu", ftp_password = "fp", is_gps_capture = false, trans_gps_capture = true, latitude_branch = "1.5",
            longitude_branch = "2.5", radius_gps = 100.5m, radius_gps_office = 20m });
        // A second salespoint row makes Single() prove that only the device's own settings come
        // back.
        db.Row("ttab_control", new { salespoint_cd = "T_SP2", is_gps_active = false });
        db.Row("tuser_profiles", new { usr_id = "T_U1", password = "pw", fullname = "User one", emp_cd = "T_E1", email = "u@x", phone = "123" });

        ttab_control c = svc.ltabcontrol("T_IMEI1").Single();
        Assert.Equal("T_SP1", c.salespoint_cd);
        // The radii are stored from decimals but expected as boxed doubles, and a boxed decimal
        // never equals a boxed double, so the properties must be double.
        Assert.Equal(new object[] { true, false, "ftp", "fu", "fp", false, true, "1.5", "2.5", 100.5, 20.0 },
            new object[] { c.is_gps_active, c.is_disconepct_active, c.ftp_server, c.ftp_username, c.ftp_password, c.is_gps_capture,
                c.trans_gps_capture, c.latitude_branch, c.longitude_branch, c.radius_gps, c.radius_gps_office });

        ttab_salesman_list s = svc.ltabsalesmanlist().Single(x => x.salesman_cd == "T_S1");
        Assert.Equal(new[] { "Salesman one", "T_IMEI1", "T_SP1" }, new[] { s.salesman_nm, s.imei, s.salespoint_cd });

        // The user list may hold other rows, so the test picks T_U1. The ids come back as UserId
        // and EmployeeCode, not as usr_id and emp_cd.
        tuser_profiles u = svc.lup("T_IMEI1").Single(x => x.UserId == "T_U1");
        Assert.Equal(new[] { "pw", "User one", "T_E1", "u@x", "123" }, new[] { u.password, u.fullname, u.EmployeeCode, u.email, u.phone });
    }

    [Fact]
    public void AFailedOperationIsLoggedUnderItsNameAndReachesTheCaller()
    {
        db.Made("terror_log", "err_source", "vInsertSalesOrder");
        // A null order must throw NullReferenceException to the caller, and the next lines check
        // that it was also logged under the method's name.
        Assert.Throws<NullReferenceException>(() => svc.vInsertSalesOrder(null));
        string sLogged = db.Scalar("select err_description from terror_log where err_source = 'vInsertSalesOrder'").ToString();
        Assert.Contains("NullReferenceException", sLogged);
    }
}
