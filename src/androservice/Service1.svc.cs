/*
 * Exposes the operations that tablets call over WCF. Each operation builds a fresh TabletBusiness
 * and packs its inputs into a list of named cArrayList parameters. It then either passes that list
 * to an insert or update call, or receives a SqlDataReader by ref and copies each row into a data
 * contract object added to a list. Service1 holds no fields, so calls share no state here, and
 * everything persistent lives behind TabletBusiness. Readers are closed after the last row, and
 * any exception goes to vHandledError with the operation's name before being rethrown unchanged.
 * tmst_discount and CompositeType are serializable shapes that some operations return or accept.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;
namespace androservice
{
    /// <summary>
    /// The service that the tablets call: each operation runs one TabletBusiness wrapper. A failure is
    /// logged through vHandledError under the operation's name and then reaches the device as a fault.
    /// </summary>
    public class Service1 : IService1
    {
        /// <summary>
        /// Returns one trps_display for each row that vTablettrps_display yields for the device's
        /// imei. When no rows match, the caller gets an empty list rather than null, because the
        /// list exists before the reader is touched.
        /// </summary>
        public List<trps_display> ltrps_display(string imei)
        {
            // A new business object for every call keeps requests independent; nothing from an
            // earlier call carries over into this one.
            TabletBusiness bll = new TabletBusiness();
            List<trps_display> lst = new List<trps_display>();
            // rs starts null and is set only through the ref argument below. vTablettrps_display
            // must therefore leave it pointing at an open reader; otherwise rs.Read() throws, and
            // that exception goes through the catch like any other.
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                // The parameter name string, including its leading @, is handed to the data layer
                // exactly as written. Changing its spelling here changes what the business call
                // receives.
                arr.Add(new cArrayList("@imei", imei));
                bll.vTablettrps_display(arr, ref rs);
                // Read advances one row and returns false after the last one, so the body runs
                // once per row. Column names used with the indexer must match the result set
                // exactly; an unknown name makes SqlDataReader throw IndexOutOfRangeException,
                // which is logged and rethrown.
                while (rs.Read())
                {
                    // emp_cd and sequenceno use ToString, so a database null becomes an empty
                    // string. cust_cd1 to cust_cd7 use 'as string', which gives null for a
                    // database null or for any non-string value. A row with both emp_cd and
                    // cust_cd3 null therefore arrives with emp_cd "" and cust_cd3 null.
                    lst.Add(new trps_display(rs["emp_cd"].ToString(),
                        rs["sequenceno"].ToString(),
                        rs["cust_cd1"] as string,
                        rs["cust_cd2"] as string,
                        rs["cust_cd3"] as string,
                        rs["cust_cd4"] as string,
                        rs["cust_cd5"] as string,
                        rs["cust_cd6"] as string,
                        rs["cust_cd7"] as string));
                }
                // The list is complete before Close runs, so the returned objects no longer depend
                // on the reader.
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                // vHandledError receives the exception by ref together with the operation's name,
                // which is the label the failure is recorded under. Every operation passes its own
                // method name here, so a renamed method should pass its new name as well.
                bll.vHandledError(ref ex, "ltrps_display");
                // A bare throw rethrows the exception that was caught, with its original stack
                // trace, even if vHandledError assigned a different object to ex.
                throw;
            }
        }

        /// <summary>
        /// Reads the tablet profile for imei and returns its android_version. With no matching row
        /// the result stays "". With several rows, each one overwrites sVersion, so the last row
        /// read wins.
        /// </summary>
        public string fn_GetAndroidVersion(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            string sVersion = "";
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                // lttablet_profile and bCheckUpdate use this same profile lookup; this method
                // reads only one column of it.
                bll.vTabletttablet_profile(arr, ref rs);
                while (rs.Read())
                {
                    // A database null in android_version becomes "" through ToString, the same
                    // result as when no row matches.
                    sVersion = rs["android_version"].ToString();
                }
                rs.Close();
                return sVersion;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "fn_GetAndroidVersion");
                throw;
            }
        }

        /// <summary>
        /// Returns whatever vLookUp yields for a fixed query over ttablet_version. It takes no
        /// device input, so every caller gets the same value, and no parameter list is needed.
        /// </summary>
        public string fn_getversion()
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                return bll.vLookUp("select app_version from ttablet_version");
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "fn_getversion");
                throw;
            }
        }

        /// <summary>
        /// Returns this server's local clock at the moment of the call. imei is accepted but never
        /// read, and no database work happens, so this operation never reaches vHandledError.
        /// </summary>
        public DateTime fn_GetSystemDate(string imei)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Builds one tcolltarget_branch per row that vGetCollTargetBranch returns for the device's
        /// imei.
        /// </summary>
        public List<tcolltarget_branch> lcolltarget(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tcolltarget_branch> lst = new List<tcolltarget_branch>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetCollTargetBranch(arr, ref rs);
                while (rs.Read())
                {
                    // target_dt goes through Convert.ToDateTime, which throws InvalidCastException
                    // on a database null, so every row must carry a date. totamt is passed to
                    // ConnectionManager.IsNull instead of being converted directly.
                    lst.Add(new tcolltarget_branch(rs["salesman_cd"].ToString(),
                        Convert.ToDateTime(rs["target_dt"]),
                        ConnectionManager.IsNull(rs["totamt"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lcolltarget");
                throw;
            }
        }

        /// <summary>
        /// Returns the salespoint targets for one device and one period. imei and speriod are
        /// passed through unchanged, so speriod must arrive in whatever form
        /// vGetSalesTargetSalespoint expects.
        /// </summary>
        public List<tsalestargetsalespoint> ltargetsalespoint(string imei, string speriod)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tsalestargetsalespoint> lst = new List<tsalestargetsalespoint>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                arr.Add(new cArrayList("@speriod", speriod));
                bll.vGetSalesTargetSalespoint(arr, ref rs);
                while (rs.Read())
                {
                    // isPriority and isUpToDateTarget go through Convert.ToBoolean, which accepts
                    // a bit or numeric value (nonzero is true) but throws on a database null. The
                    // three quantity columns are passed to ConnectionManager.IsNull.
                    lst.Add(new tsalestargetsalespoint(rs["period"].ToString(),
                        rs["salesman_cd"].ToString(),
                        rs["prod_cd"].ToString(),
                        ConnectionManager.IsNull(rs["qty"]),
                        ConnectionManager.IsNull(rs["qty_sold"]),
                        ConnectionManager.IsNull(rs["min_target"]),
                        Convert.ToBoolean(rs["isPriority"]),
                        Convert.ToBoolean(rs["isUpToDateTarget"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltargetsalespoint");
                throw;
            }
        }

        /// <summary>
        /// Stores one invoice header sent by a tablet. It returns nothing, so the device learns of
        /// a failure only from the rethrown exception.
        /// </summary>
        public void vInsertTabDosalesInvoice(ttab_dosalesinvoice tdi)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@inv_typ", tdi.inv_typ));
                arr.Add(new cArrayList("@inv_no_tab", tdi.inv_no_tab));
                arr.Add(new cArrayList("@cust_cd", tdi.cust_cd));
                arr.Add(new cArrayList("@salesman_cd", tdi.salesman_cd));
                // The contract's SalesOrderCode and DueDate properties feed @so_cd and @due_dt.
                // Because the property names differ from the parameter names, renaming either side
                // must keep this pairing intact.
                arr.Add(new cArrayList("@so_cd", tdi.SalesOrderCode));
                arr.Add(new cArrayList("@inv_dt", tdi.inv_dt));
                arr.Add(new cArrayList("@due_dt", tdi.DueDate));
                bll.vInsertTabDosalesInvoice(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabDosalesInvoice");
                throw;
            }
        }

        /// <summary>
        /// Changes and returns the same CompositeType it received; no copy is made. A null argument
        /// throws ArgumentNullException. When BoolValue is true, "Suffix" is appended to
        /// StringValue, so a freshly constructed object's "Hello " comes back as "Hello Suffix".
        /// With BoolValue false the object is returned unchanged. No TabletBusiness is created, so
        /// failures here are never logged through vHandledError.
        /// </summary>
        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }

        /// <summary>
        /// Records one discount line against a sales order. The discount code, item, unit, quantity
        /// and amount computed on the tablet are passed on as they are, for
        /// vInsertTabSalesorderDiscount to store.
        /// </summary>
        public void vInsertTabSalesorderDiscount(ttab_salesorder_discount tcod)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@disc_cd", tcod.disc_cd));
                arr.Add(new cArrayList("@so_cd", tcod.so_cd));
                arr.Add(new cArrayList("@item_cd", tcod.item_cd));
                arr.Add(new cArrayList("@uom", tcod.uom));
                arr.Add(new cArrayList("@qty", tcod.qty));
                arr.Add(new cArrayList("@amt", tcod.amt));
                bll.vInsertTabSalesorderDiscount(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabSalesorderDiscount");
                throw;
            }
        }

        public void vInsertTabCanvasorderDiscount(ttab_canvasorder_discount tcod)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@disc_cd", tcod.disc_cd));
                arr.Add(new cArrayList("@so_cd", tcod.so_cd));
                arr.Add(new cArrayList("@item_cd", tcod.item_cd));
                arr.Add(new cArrayList("@uom", tcod.uom));
                arr.Add(new cArrayList("@qty", tcod.qty));
                arr.Add(new cArrayList("@amt", tcod.amt));
                bll.vInsertTabCanvasorderDiscount(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabCanvasorderDiscount");
                throw;
            }
        }

        /// <summary>
        /// An operation with an empty body: it reads nothing, writes nothing and cannot fail.
        /// </summary>
        public void DoWork()
        {
        }

        /// <summary>
        /// Returns the text vLookUp yields for the fixed query select now(). The value comes from
        /// the database side, whereas fn_GetSystemDate reads this server's clock.
        /// </summary>
        public string ssBack()
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                return bll.vLookUp("select now()");
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ssBack");
                throw;
            }
        }

        /// <summary>
        /// Returns every row that vTabletUserProfile yields. imei is accepted but never passed on,
        /// so all devices receive the same list.
        /// </summary>
        public List<tuser_profiles> lup(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tuser_profiles> lst = new List<tuser_profiles>();
            SqlDataReader rs = null;
            try
            {
                bll.vTabletUserProfile(ref rs);
                while (rs.Read())
                {
                    // All six columns go through ToString, so database nulls arrive as empty
                    // strings, never as nulls.
                    lst.Add(new tuser_profiles(rs["usr_id"].ToString(),
                        rs["password"].ToString(),
                        rs["fullname"].ToString(),
                        rs["emp_cd"].ToString(),
                        rs["email"].ToString(),
                        rs["phone"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lup");
                throw;
            }
        }

        /// <summary>
        /// Copies the product master with no device filter.
        /// </summary>
        public List<tmst_product> lmstproduct()
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_product> lst = new List<tmst_product>();
            SqlDataReader rs = null;
            try
            {
                bll.vTabletMstProduct(ref rs);
                while (rs.Read())
                {
                    // level_no goes through Convert.ToInt32, so it must hold a whole-number value
                    // and can never be null; a null throws and fails the whole call. The other
                    // five columns become strings, "" when null.
                    lst.Add(new tmst_product(rs["prod_cd"].ToString(),
                        rs["prod_nm"].ToString(),
                        Convert.ToInt32(rs["level_no"]),
                        rs["prod_cd_parent"].ToString(),
                        rs["prod_arabic"].ToString(),
                        rs["spv_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstproduct");
                throw;
            }
        }

        /// <summary>
        /// Returns salespointcd and salespoint_sn pairs for every salespoint, with no device
        /// filter.
        /// </summary>
        public List<tmst_salespoint> lmstsalespoint()
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_salespoint> lst = new List<tmst_salespoint>();
            SqlDataReader rs = null;
            try
            {
                bll.vTabletMstSalespoint(ref rs);
                while (rs.Read())
                {
                    lst.Add(new tmst_salespoint(rs["salespointcd"].ToString(), rs["salespoint_sn"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstsalespoint");
                throw;
            }
        }

        /// <summary>
        /// Returns one page of the item master. skiprow and takerow are passed unchanged to
        /// vTabGetMstItemByPaging, which decides how they bound the page. dCountItem counts rows
        /// from a different, unpaged call, so its total matches these pages only if both calls
        /// select the same items.
        /// </summary>
        public List<tmst_item> lmstitem(int skiprow, int takerow)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_item> lst = new List<tmst_item>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@skiprow", skiprow));
                arr.Add(new cArrayList("@takerow", takerow));
                // This business call takes the reader first and the parameter list second, the
                // reverse of most calls above. The two orders belong to different signatures and
                // cannot be swapped.
                bll.vTabGetMstItemByPaging(ref rs, arr);
                while (rs.Read())
                {
                    lst.Add(new tmst_item(rs["item_cd"].ToString(),
                        rs["item_nm"].ToString(),
                        rs["prod_cd"].ToString(),
                        rs["uom"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstitem");
                throw;
            }
        }

        /// <summary>
        /// Inserts one canvas order line and returns lcanvas.so_cd exactly as the caller supplied
        /// it. The value is not read back from the database, so a returned code confirms only that
        /// the insert call finished without throwing.
        /// </summary>
        public string vInsertCanvasOrder(ttablet_canvasorder lcanvas)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@so_cd", lcanvas.so_cd));
                arr.Add(new cArrayList("@so_dt", lcanvas.so_dt));
                arr.Add(new cArrayList("@salesman_cd", lcanvas.salesman_cd));
                arr.Add(new cArrayList("@cust_cd", lcanvas.cust_cd));
                arr.Add(new cArrayList("@item_cd", lcanvas.item_cd));
                arr.Add(new cArrayList("@qty", lcanvas.qty));
                arr.Add(new cArrayList("@uom", lcanvas.uom));
                arr.Add(new cArrayList("@unitprice", lcanvas.unitprice));
                arr.Add(new cArrayList("@whs_cd", lcanvas.whs_cd));
                arr.Add(new cArrayList("@bin_cd", lcanvas.bin_cd));
                arr.Add(new cArrayList("@manual_no", lcanvas.manual_no));
                bll.vInsertTtableCanvasorder(arr);
                return lcanvas.so_cd;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertCanvasOrder");
                throw;
            }
        }

        /// <summary>
        /// Counts rows by reading the whole unpaged item list one row at a time; no column is read.
        /// Three rows give 3.0, and an empty result gives 0. The count comes from vTabletMstItem, a
        /// different call from the paged vTabGetMstItemByPaging.
        /// </summary>
        public double dCountItem()
        {
            TabletBusiness bll = new TabletBusiness();
            double dCount = 0;
            SqlDataReader rs = null;
            try
            {
                bll.vTabletMstItem(ref rs);
                while (rs.Read())
                {
                    dCount++;
                }
                rs.Close();
                return dCount;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "dCountItem");
                throw;
            }
        }

        /// <summary>
        /// Counts, one row at a time, the stock rows that vGetTabletMstStock returns for imei; no
        /// rows give 0. lmststock pages through vTabGetMstStockByPaging instead, so the two agree
        /// only while both calls select the same rows.
        /// </summary>
        public double dCountStock(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            double dCount = 0;
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabletMstStock(arr, ref rs);
                while (rs.Read())
                {
                    dCount++;
                }
                rs.Close();
                return dCount;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "dCountStock");
                throw;
            }
        }

        /// <summary>
        /// Counts the customer rows for imei in the same way, through vGetTabletMstCustomer.
        /// lmstcustomer pages through vTabGetMstCustomerByPaging, so this total bounds those pages
        /// only if both calls select the same customers.
        /// </summary>
        public double dCountCustomer(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            double dCount = 0;
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabletMstCustomer(arr, ref rs);
                while (rs.Read())
                {
                    dCount++;
                }
                rs.Close();
                return dCount;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "dCountCustomer");
                throw;
            }
        }

        /// <summary>
        /// Returns every customer type and item price row, carrying both unitprice and
        /// unitpricepcs. No device filter is applied, so every device receives the whole table.
        /// </summary>
        public List<tcustomertype_price> lcustomertypeprice()
        {
            TabletBusiness bll = new TabletBusiness();
            List<tcustomertype_price> lst = new List<tcustomertype_price>();
            SqlDataReader rs = null;
            try
            {
                bll.vGetCustomerTypePrice(ref rs);
                while (rs.Read())
                {
                    lst.Add(new tcustomertype_price(rs["cust_typ"].ToString(),
                        rs["item_cd"].ToString(),
                        ConnectionManager.IsNull(rs["unitprice"]),
                        ConnectionManager.IsNull(rs["unitpricepcs"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lcustomertypeprice");
                throw;
            }
        }

        /// <summary>
        /// Returns one page of the customers for imei. The three values reach
        /// vTabGetMstCustomerByPaging in the order imei, skiprow, takerow, and that method decides
        /// what a page is.
        /// </summary>
        public List<tmst_customer> lmstcustomer(string imei, int skiprow, int takerow)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_customer> lst = new List<tmst_customer>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                arr.Add(new cArrayList("@skiprow", skiprow));
                arr.Add(new cArrayList("@takerow", takerow));
                bll.vTabGetMstCustomerByPaging(arr, ref rs);
                while (rs.Read())
                {
                    // longitude and latitude travel as strings. A database null arrives as ""
                    // rather than 0, and the number format is whatever the column value's ToString
                    // produces.
                    lst.Add(new tmst_customer(rs["cust_cd"].ToString(),
                        rs["cust_nm"].ToString(),
                        rs["salespointcd"].ToString(),
                        rs["cusgrcd"].ToString(),
                        rs["cust_typ"].ToString(),
                        rs["longitude"].ToString(),
                        rs["latitude"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstcustomer");
                throw;
            }
        }

        /// <summary>
        /// Returns one page of stock for imei as warehouse, item and quantity triples. Paging is
        /// decided by vTabGetMstStockByPaging.
        /// </summary>
        public List<tmst_stock> lmststock(string imei, int skiprow, int takerow)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_stock> lst = new List<tmst_stock>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                arr.Add(new cArrayList("@skiprow", skiprow));
                arr.Add(new cArrayList("@takerow", takerow));
                bll.vTabGetMstStockByPaging(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tmst_stock(rs["whs_cd"].ToString(),
                        rs["item_cd"].ToString(),
                        ConnectionManager.IsNull(rs["qty"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmststock");
                throw;
            }
        }

        /// <summary>
        /// Returns van stock per vehicle and item for imei. vTabletMstVanStock takes the reader
        /// before the parameter list.
        /// </summary>
        public List<tmst_van_stock> lmstvanstock(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_van_stock> lst = new List<tmst_van_stock>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vTabletMstVanStock(ref rs, arr);
                while (rs.Read())
                {
                    lst.Add(new tmst_van_stock(rs["vhc_cd"].ToString(),
                        rs["item_cd"].ToString(),
                        ConnectionManager.IsNull(rs["qty"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstvanstock");
                throw;
            }
        }

        /// <summary>
        /// Returns every row of vTabletRps with no device or date filter, mapped exactly as
        /// lrpstarget maps its rows.
        /// </summary>
        public List<trps_target> lrps()
        {
            TabletBusiness bll = new TabletBusiness();
            List<trps_target> lst = new List<trps_target>();
            SqlDataReader rs = null;
            try
            {
                bll.vTabletRps(ref rs);
                while (rs.Read())
                {
                    // trx_dt and sequenceno must be non-null: Convert.ToDateTime and
                    // Convert.ToInt32 both throw on a database null. One bad row fails the whole
                    // call, and the rows already read are discarded along with the list.
                    lst.Add(new trps_target(rs["emp_cd"].ToString(),
                        Convert.ToDateTime(rs["trx_dt"]),
                        rs["cust_cd"].ToString(),
                        Convert.ToInt32(rs["sequenceno"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lrps");
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as lrps, restricted by imei and the date dt. dt is stored in the
        /// list as a full DateTime, so any time part it carries reaches vGetRpsTarget too.
        /// </summary>
        public List<trps_target> lrpstarget(string imei, DateTime dt)
        {
            TabletBusiness bll = new TabletBusiness();
            List<trps_target> lst = new List<trps_target>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                arr.Add(new cArrayList("@dt", dt));
                bll.vGetRpsTarget(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new trps_target(rs["emp_cd"].ToString(),
                        Convert.ToDateTime(rs["trx_dt"]),
                        rs["cust_cd"].ToString(),
                        Convert.ToInt32(rs["sequenceno"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lrpstarget");
                throw;
            }
        }

        /// <summary>
        /// Builds each tmst_discount in two steps. The constructor takes six values, and the ten
        /// remaining columns are then assigned through properties.
        /// </summary>
        public List<tmst_discount> lmstdiscount(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_discount> lst = new List<tmst_discount>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabletMstDiscount(ref rs, arr);
                while (rs.Read())
                {
                    tmst_discount item = new tmst_discount(rs["disc_cd"].ToString(),
                        rs["rditem"].ToString(),
                        rs["rdcustomer"].ToString(),
                        rs["discount_mec"].ToString(),
                        rs["remark"].ToString(),
                        ConnectionManager.IsNull(rs["qty_max"]));
                    // Each column not covered by the constructor must be assigned in this block. A
                    // property left out keeps null or 0 and is still serialized, so the device
                    // would see it as a real value.
                    item.item_cd = rs["item_cd"].ToString();
                    item.prod_cd = rs["prod_cd"].ToString();
                    item.item_cd_free = rs["item_cd_free"].ToString();
                    item.prod_cd_free = rs["prod_cd_free"].ToString();
                    item.uom = rs["uom"].ToString();
                    item.uom_free = rs["uom_free"].ToString();
                    item.qty_min = ConnectionManager.IsNull(rs["qty_min"]);
                    item.free_qty = ConnectionManager.IsNull(rs["free_qty"]);
                    item.free_amt = ConnectionManager.IsNull(rs["free_amt"]);
                    item.free_pct = ConnectionManager.IsNull(rs["free_pct"]);
                    lst.Add(item);
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstdiscount");
                throw;
            }
        }

        public void vInsertSalesOrder(tsalesorder lso)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@so_cd", lso.so_cd));
                arr.Add(new cArrayList("@salesman_cd", lso.salesman_cd));
                arr.Add(new cArrayList("@item_cd", lso.item_cd));
                arr.Add(new cArrayList("@uom", lso.uom));
                arr.Add(new cArrayList("@so_dt", lso.so_dt));
                arr.Add(new cArrayList("@unitprice", lso.unitprice));
                arr.Add(new cArrayList("@whs_cd", lso.whs_cd));
                arr.Add(new cArrayList("@bin_cd", lso.bin_cd));
                arr.Add(new cArrayList("@stock_amt", lso.stock_amt));
                arr.Add(new cArrayList("@stock_cust", lso.stock_cust));
                arr.Add(new cArrayList("@rdonoff", lso.rdonoff));
                arr.Add(new cArrayList("@cust_cd", lso.cust_cd));
                arr.Add(new cArrayList("@manual_no", lso.manual_no));
                arr.Add(new cArrayList("@qty", lso.qty));
                arr.Add(new cArrayList("@hasdiscount", lso.hasdiscount));
                bll.vInsertTabletSalesOrder(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertSalesOrder");
                throw;
            }
        }

        /// <summary>
        /// Returns every unit conversion row, giving the item, the source unit, the target unit and
        /// qty, with no filter.
        /// </summary>
        public List<titem_conversion> litemconversion()
        {
            TabletBusiness bll = new TabletBusiness();
            List<titem_conversion> lst = new List<titem_conversion>();
            SqlDataReader rs = null;
            try
            {
                bll.vGetTableItemConversion(ref rs);
                while (rs.Read())
                {
                    lst.Add(new titem_conversion(rs["item_cd"].ToString(),
                        rs["uom_from"].ToString(),
                        rs["uom_to"].ToString(),
                        ConnectionManager.IsNull(rs["qty"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "litemconversion");
                throw;
            }
        }

        /// <summary>
        /// Returns disc_cd and item_cd pairs for imei, with disc_cd passed first to the
        /// constructor.
        /// </summary>
        public List<tdiscount_item> ldiscountitem(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_item> lst = new List<tdiscount_item>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountItem(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_item(rs["disc_cd"].ToString(), rs["item_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldiscountitem");
                throw;
            }
        }

        /// <summary>
        /// Returns the free-item links for imei. The tdiscount_freeitem constructor takes item_cd
        /// first and disc_cd second, the reverse of ldiscountitem. Swapping the arguments would
        /// exchange the two codes without any error.
        /// </summary>
        public List<tdiscount_freeitem> ldiscountfreeitem(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_freeitem> lst = new List<tdiscount_freeitem>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountFreeItem(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_freeitem(rs["item_cd"].ToString(), rs["disc_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldiscountfreeitem");
                throw;
            }
        }

        /// <summary>
        /// Returns disc_cd and prod_cd pairs for imei, with disc_cd first.
        /// </summary>
        public List<tdiscount_product> ldiscountproduct(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_product> lst = new List<tdiscount_product>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountProduct(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_product(rs["disc_cd"].ToString(), rs["prod_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldiscountproduct");
                throw;
            }
        }

        /// <summary>
        /// Returns code, name and salespoint for each employee row that vGetTabletMstEmployee
        /// yields for imei.
        /// </summary>
        public List<tmst_employee> lmstemployee(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_employee> lst = new List<tmst_employee>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabletMstEmployee(ref rs, arr);
                while (rs.Read())
                {
                    lst.Add(new tmst_employee(rs["emp_cd"].ToString(),
                        rs["emp_nm"].ToString(),
                        rs["salespointcd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lmstemployee");
                throw;
            }
        }

        /// <summary>
        /// Returns every fld_nm, fld_valu and fld_desc triple with no filter.
        /// </summary>
        public List<tfield_value> lfieldvalue()
        {
            TabletBusiness bll = new TabletBusiness();
            List<tfield_value> lst = new List<tfield_value>();
            SqlDataReader rs = null;
            try
            {
                bll.vGetFieldValue(ref rs);
                while (rs.Read())
                {
                    lst.Add(new tfield_value(rs["fld_nm"].ToString(),
                        rs["fld_valu"].ToString(),
                        rs["fld_desc"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lfieldvalue");
                throw;
            }
        }

        public void vInsertPaymentReceipt(ttab_payment_receipt lpaymentreceipt)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tab_no", lpaymentreceipt.tab_no));
                arr.Add(new cArrayList("@tab_dt", lpaymentreceipt.tab_dt));
                arr.Add(new cArrayList("@cust_cd", lpaymentreceipt.cust_cd));
                arr.Add(new cArrayList("@salesman_cd", lpaymentreceipt.salesman_cd));
                arr.Add(new cArrayList("@payment_typ", lpaymentreceipt.payment_typ));
                arr.Add(new cArrayList("@btcheq_no", lpaymentreceipt.btcheq_no));
                arr.Add(new cArrayList("@acc_no", lpaymentreceipt.acc_no));
                arr.Add(new cArrayList("@totamt", lpaymentreceipt.totamt));
                arr.Add(new cArrayList("@inv_typ", lpaymentreceipt.inv_typ));
                arr.Add(new cArrayList("@manual_no", lpaymentreceipt.manual_no));
                arr.Add(new cArrayList("@due_dt", lpaymentreceipt.due_dt));
                bll.vInsertTtabPaymentReceipt(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertPaymentReceipt");
                throw;
            }
        }

        /// <summary>
        /// Returns the invoices for imei. inv_dt and due_dt must be non-null because
        /// Convert.ToDateTime throws on a database null.
        /// </summary>
        public List<tdosales_invoice> ldosalesinvoice(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdosales_invoice> lst = new List<tdosales_invoice>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetDosalesInvoice(ref rs, arr);
                while (rs.Read())
                {
                    // received_dt is compared with DBNull.Value before conversion, so a null
                    // arrives as DateTime.MinValue instead of throwing. isbooking goes through
                    // Convert.ToBoolean and must be non-null.
                    lst.Add(new tdosales_invoice(rs["inv_no"].ToString(),
                        rs["salespointcd"].ToString(),
                        rs["salesman_cd"].ToString(),
                        rs["cust_cd"].ToString(),
                        ConnectionManager.IsNull(rs["balance"]),
                        ConnectionManager.IsNull(rs["totamt"]),
                        rs["inv_sta_id"].ToString(),
                        Convert.ToDateTime(rs["inv_dt"]),
                        Convert.ToDateTime(rs["due_dt"]),
                        rs["manual_no"].ToString(),
                        rs["received_dt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(rs["received_dt"]),
                        Convert.ToBoolean(rs["isbooking"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldosalesinvoice");
                throw;
            }
        }

        /// <summary>
        /// Stores one invoice line of a receipt. It carries the receipt's tab_no and the invoice's
        /// inv_no along with amt, disc_amt and disconepct.
        /// </summary>
        public void vInsertPaymentReceiptDtl(ttab_paymentreceipt_dtl lpay)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tab_no", lpay.tab_no));
                arr.Add(new cArrayList("@inv_no", lpay.inv_no));
                arr.Add(new cArrayList("@amt", lpay.amt));
                arr.Add(new cArrayList("@disc_amt", lpay.disc_amt));
                arr.Add(new cArrayList("@disconepct", lpay.disconepct));
                bll.vInsertTabPaymentDtl(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertPaymentReceiptDtl");
                throw;
            }
        }

        /// <summary>
        /// Stores one sales return header with eleven values, including both manual_no and
        /// custmanual_no.
        /// </summary>
        public void vInsertSalesReturn(ttab_salesreturn ltabsales)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tabreturn_no", ltabsales.tabreturn_no));
                arr.Add(new cArrayList("@retur_typ", ltabsales.retur_typ));
                arr.Add(new cArrayList("@salespointcd", ltabsales.salespointcd));
                arr.Add(new cArrayList("@retur_dt", ltabsales.retur_dt));
                arr.Add(new cArrayList("@cust_cd", ltabsales.cust_cd));
                arr.Add(new cArrayList("@salesman_cd", ltabsales.salesman_cd));
                arr.Add(new cArrayList("@totamt", ltabsales.totamt));
                arr.Add(new cArrayList("@manual_no", ltabsales.manual_no));
                arr.Add(new cArrayList("@custmanual_no", ltabsales.custmanual_no));
                arr.Add(new cArrayList("@payment_no", ltabsales.payment_no));
                arr.Add(new cArrayList("@remark", ltabsales.remark));
                bll.vInsertTTabSalesReturn(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertSalesReturn");
                throw;
            }
        }

        public void vInsertSalesReturnDtl(ttab_salesreturn_dtl ltabsalesdtl)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tabretur_no", ltabsalesdtl.tabretur_no));
                arr.Add(new cArrayList("@salespointcd", ltabsalesdtl.salespointcd));
                arr.Add(new cArrayList("@item_cd", ltabsalesdtl.item_cd));
                arr.Add(new cArrayList("@qty", ltabsalesdtl.qty));
                arr.Add(new cArrayList("@unitprice", ltabsalesdtl.unitprice));
                arr.Add(new cArrayList("@subtotal", ltabsalesdtl.subtotal));
                arr.Add(new cArrayList("@exp_dt", ltabsalesdtl.exp_dt));
                arr.Add(new cArrayList("@condition", ltabsalesdtl.condition));
                arr.Add(new cArrayList("@reason", ltabsalesdtl.reason));
                arr.Add(new cArrayList("@whs_cd", ltabsalesdtl.whs_cd));
                arr.Add(new cArrayList("@bin_cd", ltabsalesdtl.bin_cd));
                arr.Add(new cArrayList("@custprice", ltabsalesdtl.custprice));
                arr.Add(new cArrayList("@uom", ltabsalesdtl.uom));
                bll.vInsertTtabSalesReturnDtl(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertSalesReturnDtl");
                throw;
            }
        }

        public void vInsertTabInternalTransferDtl(ttab_internaltransfer_dtl litd)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tab_trf_no", litd.tab_trf_no));
                arr.Add(new cArrayList("@item_cd", litd.item_cd));
                arr.Add(new cArrayList("@qty", litd.qty));
                bll.vInsertTabInternalTransferDtl(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabInternalTransferDtl");
                throw;
            }
        }

        /// <summary>
        /// Stores a transfer header with both a whs_cd/bin_cd pair and a vhc_cd/bin_cd_vhc pair,
        /// plus trf_typ and manual_no.
        /// </summary>
        public void vInsertTabInternalTransfer(ttab_internaltransfer ttrf)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tab_trf_no", ttrf.tab_trf_no));
                arr.Add(new cArrayList("@trf_typ", ttrf.trf_typ));
                arr.Add(new cArrayList("@trf_dt", ttrf.trf_dt));
                arr.Add(new cArrayList("@whs_cd", ttrf.whs_cd));
                arr.Add(new cArrayList("@bin_cd", ttrf.bin_cd));
                arr.Add(new cArrayList("@vhc_cd", ttrf.vhc_cd));
                arr.Add(new cArrayList("@bin_cd_vhc", ttrf.bin_cd_vhc));
                arr.Add(new cArrayList("@salesman_cd", ttrf.salesman_cd));
                arr.Add(new cArrayList("@manual_no", ttrf.manual_no));
                bll.vInsertTabInternalTransfer(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabInternalTransfer");
                throw;
            }
        }

        /// <summary>
        /// Returns price adjustments per cusgrcd and item for every device. Unlike
        /// ladjustmentcustomerprice and ladjustmentcusttype, it takes no imei.
        /// </summary>
        public List<tadjustmentprice_cusgrcd> ladjustment()
        {
            TabletBusiness bll = new TabletBusiness();
            List<tadjustmentprice_cusgrcd> lst = new List<tadjustmentprice_cusgrcd>();
            SqlDataReader rs = null;
            try
            {
                bll.vGetTabAdjustPriceCusGrCd(ref rs);
                while (rs.Read())
                {
                    lst.Add(new tadjustmentprice_cusgrcd(rs["cusgrcd"].ToString(),
                        rs["item_cd"].ToString(),
                        ConnectionManager.IsNull(rs["adjust_value"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ladjustment");
                throw;
            }
        }

        /// <summary>
        /// Sets the tablet date from ltab.tab_dt for the device named by the separate imei
        /// argument. Only tab_dt is read from ltab.
        /// </summary>
        public void vUpdateTabDate(ttablet_profile ltab, string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tab_dt", ltab.tab_dt));
                arr.Add(new cArrayList("@imei", imei));
                bll.vUpdateTabDate(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vUpdateTabDate");
                throw;
            }
        }

        /// <summary>
        /// Sends only cust_cd, the two coordinates and imei to vUpdateTmstCustomer; no other
        /// customer field reaches that call.
        /// </summary>
        public void vUpdateTabMstCustomer(tmst_customer_upd lcust, string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@cust_cd", lcust.cust_cd));
                arr.Add(new cArrayList("@longitude", lcust.longitude));
                arr.Add(new cArrayList("@latitude", lcust.latitude));
                arr.Add(new cArrayList("@imei", imei));
                bll.vUpdateTmstCustomer(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vUpdateTabMstCustomer");
                throw;
            }
        }

        /// <summary>
        /// Returns disc_cd and cusgrcd pairs for imei.
        /// </summary>
        public List<tdiscount_cusgrcd> ldisccusgrcd(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_cusgrcd> lst = new List<tdiscount_cusgrcd>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountCusgrcd(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_cusgrcd(rs["disc_cd"].ToString(), rs["cusgrcd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldisccusgrcd");
                throw;
            }
        }

        /// <summary>
        /// Returns disc_cd and cust_cd pairs for imei.
        /// </summary>
        public List<tdiscount_customer> ldisccustomer(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_customer> lst = new List<tdiscount_customer>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountCustomer(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_customer(rs["disc_cd"].ToString(), rs["cust_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldisccustomer");
                throw;
            }
        }

        /// <summary>
        /// Returns disc_cd and cust_typ pairs for imei.
        /// </summary>
        public List<tdiscount_custtype> ldisccusttype(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_custtype> lst = new List<tdiscount_custtype>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountCusttype(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_custtype(rs["disc_cd"].ToString(), rs["cust_typ"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldisccusttype");
                throw;
            }
        }

        /// <summary>
        /// Returns disc_cd and prod_cd pairs for imei through vGetTabDiscountFreeProduct. Unlike
        /// ldiscountfreeitem, disc_cd is passed first.
        /// </summary>
        public List<tdiscount_freeproduct> ldiscfreeproduct(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_freeproduct> lst = new List<tdiscount_freeproduct>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountFreeProduct(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_freeproduct(rs["disc_cd"].ToString(), rs["prod_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldiscfreeproduct");
                throw;
            }
        }

        /// <summary>
        /// Returns the discount formula rows for imei. Six numeric columns go through
        /// ConnectionManager.IsNull, while disc_method, uom and uom_free become strings, "" when
        /// null.
        /// </summary>
        public List<tdiscount_formula> ldiscformula(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_formula> lst = new List<tdiscount_formula>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabDiscountFormula(arr, ref rs);
                while (rs.Read())
                {
                    // The constructor order is disc_cd, min_qty, max_qty, disc_method, disc_qty,
                    // disc_amt, uom, disc_pct, uom_free, so disc_pct sits between the two units.
                    // Any reorder of the constructor must be matched here.
                    lst.Add(new tdiscount_formula(rs["disc_cd"].ToString(),
                        ConnectionManager.IsNull(rs["min_qty"]),
                        ConnectionManager.IsNull(rs["max_qty"]),
                        rs["disc_method"].ToString(),
                        ConnectionManager.IsNull(rs["disc_qty"]),
                        ConnectionManager.IsNull(rs["disc_amt"]),
                        rs["uom"].ToString(),
                        ConnectionManager.IsNull(rs["disc_pct"]),
                        rs["uom_free"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldiscformula");
                throw;
            }
        }

        public void vInsertTabCanvasDiscCash(ttab_canvasdisccash tcash)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@so_cd", tcash.SalesOrderCode));
                arr.Add(new cArrayList("@disc_cd", tcash.disc_cd));
                arr.Add(new cArrayList("@amt", tcash.Amount));
                bll.vInsertTabCanvasDisccash(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabCanvasDiscCash");
                throw;
            }
        }

        public void vInsertTabCanvasDiscItem(ttab_canvasdiscitem titem)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@so_cd", titem.SalesOrderCode));
                arr.Add(new cArrayList("@disc_cd", titem.disc_cd));
                arr.Add(new cArrayList("@item_cd", titem.item_cd));
                arr.Add(new cArrayList("@qty", titem.Quantity));
                bll.vInsertTabCanvasDiscItem(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabCanvasDiscItem");
                throw;
            }
        }

        /// <summary>
        /// Returns the approvers for doc_typ without any device filter. lgetapprovalbranch builds a
        /// similar list narrowed by imei, and it reads fullname where this method reads emp_nm.
        /// </summary>
        public List<tapprovalpattern> lGetApproval(string doc_typ)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tapprovalpattern> lst = new List<tapprovalpattern>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@doc_typ", doc_typ));
                bll.vGettapprovalpattern(ref rs, arr);
                while (rs.Read())
                {
                    lst.Add(new tapprovalpattern(rs["emp_cd"].ToString(),
                        rs["emp_nm"].ToString(),
                        rs["email"].ToString(),
                        rs["mobile_no"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lGetApproval");
                throw;
            }
        }

        /// <summary>
        /// Returns code, salespoint and name for each warehouse that vGettmst_warehouse yields for
        /// imei.
        /// </summary>
        public List<tmst_warehouse> ltmst_warehouse(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_warehouse> lst = new List<tmst_warehouse>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGettmst_warehouse(ref rs, arr);
                while (rs.Read())
                {
                    lst.Add(new tmst_warehouse(rs["whs_cd"].ToString(),
                        rs["salespointcd"].ToString(),
                        rs["whs_nm"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltmst_warehouse");
                throw;
            }
        }

        /// <summary>
        /// Returns every bank code and name; lbank runs the same business call with the same
        /// mapping.
        /// </summary>
        public List<tmst_bank> ltmst_bank()
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_bank> lst = new List<tmst_bank>();
            SqlDataReader rs = null;
            try
            {
                bll.vTablettmst_bank(ref rs);
                while (rs.Read())
                {
                    lst.Add(new tmst_bank(rs["bank_cd"].ToString(), rs["bank_nm"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltmst_bank");
                throw;
            }
        }

        /// <summary>
        /// Takes period, salespoint and salesman directly rather than an imei. level_no and seqno
        /// are kept as strings here, whereas lmstproduct converts level_no to an int.
        /// </summary>
        public List<salestargetsp> lsalestargetsp(string period, string salespointcd, string salesman_cd)
        {
            TabletBusiness bll = new TabletBusiness();
            List<salestargetsp> lst = new List<salestargetsp>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@period", period));
                arr.Add(new cArrayList("@salespointcd", salespointcd));
                arr.Add(new cArrayList("@salesman_cd", salesman_cd));
                bll.vGetTabsalestargetsp(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new salestargetsp(rs["salespointcd"].ToString(),
                        rs["target_no"].ToString(),
                        rs["period"].ToString(),
                        rs["salesman_cd"].ToString(),
                        rs["sta_id"].ToString(),
                        rs["prod_cd"].ToString(),
                        rs["level_no"].ToString(),
                        ConnectionManager.IsNull(rs["qty"]),
                        rs["uom"].ToString(),
                        rs["remark"].ToString(),
                        rs["seqno"].ToString(),
                        ConnectionManager.IsNull(rs["salesqty"]),
                        ConnectionManager.IsNull(rs["returnqty"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lsalestargetsp");
                throw;
            }
        }

        /// <summary>
        /// Stores a suspense amount under the receipt's tab_no.
        /// </summary>
        public void vInsertTabPaymentSuspense(ttab_paymentsuspense tsus)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@tab_no", tsus.tab_no));
                arr.Add(new cArrayList("@suspense_amt", tsus.suspense_amt));
                bll.vInsertTabPaymentSuspense(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTabPaymentSuspense");
                throw;
            }
        }

        /// <summary>
        /// Returns the visit schedule for an employee and a date. emp_cd is given directly rather
        /// than derived from an imei, and dttrxn reaches vTablettranrps unchanged.
        /// </summary>
        public List<VisitSchedule> ltranrps(string emp_cd, DateTime dttrxn)
        {
            TabletBusiness bll = new TabletBusiness();
            List<VisitSchedule> lst = new List<VisitSchedule>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@emp_cd", emp_cd));
                arr.Add(new cArrayList("@dttrxn", dttrxn));
                bll.vTablettranrps(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new VisitSchedule(rs["sequenceno"].ToString(),
                        rs["day_cd"].ToString(),
                        rs["emp_cd"].ToString(),
                        rs["cust_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltranrps");
                throw;
            }
        }

        /// <summary>
        /// Maps fifteen profile columns. tab_dt may be null and then arrives as DateTime.MinValue;
        /// every other column goes through ToString and becomes "" when null.
        /// </summary>
        public List<ttablet_profile> lttablet_profile(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<ttablet_profile> lst = new List<ttablet_profile>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vTabletttablet_profile(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new ttablet_profile(rs["salesman_cd"].ToString(),
                        rs["emp_nm"].ToString(),
                        rs["vhc_cd"].ToString(),
                        rs["mobile_no"].ToString(),
                        rs["salespointcd"].ToString(),
                        rs["email"].ToString(),
                        rs["passwd"].ToString(),
                        rs["directspv_cd"].ToString(),
                        rs["mobile_no_spv"].ToString(),
                        rs["email_spv"].ToString(),
                        rs["passwdgmail"].ToString(),
                        rs["gmail"].ToString(),
                        rs["salesman_sn"].ToString(),
                        rs["tab_dt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(rs["tab_dt"]),
                        rs["sim_number"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lttablet_profile");
                throw;
            }
        }

        /// <summary>
        /// Returns target collection, collected and returned amounts for imei, all three passed
        /// through ConnectionManager.IsNull.
        /// </summary>
        public List<ttargetcollectionNpayment> lttargetcollectionNpayment(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<ttargetcollectionNpayment> lst = new List<ttargetcollectionNpayment>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vTablettargetcollectionNpayment(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new ttargetcollectionNpayment(ConnectionManager.IsNull(rs["targetCollectionAmt"]),
                        ConnectionManager.IsNull(rs["CollectionAmt"]),
                        ConnectionManager.IsNull(rs["returnamt"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lttargetcollectionNpayment");
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping and null rules as ldosalesinvoice, plus balance_current as a
        /// thirteenth constructor argument, but reads through vGettDosales_Invoice2.
        /// </summary>
        public List<tdosales_invoice2> ltdosales_invoice2(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdosales_invoice2> lst = new List<tdosales_invoice2>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGettDosales_Invoice2(ref rs, arr);
                while (rs.Read())
                {
                    lst.Add(new tdosales_invoice2(rs["inv_no"].ToString(),
                        rs["salespointcd"].ToString(),
                        rs["salesman_cd"].ToString(),
                        rs["cust_cd"].ToString(),
                        ConnectionManager.IsNull(rs["balance"]),
                        ConnectionManager.IsNull(rs["totamt"]),
                        rs["inv_sta_id"].ToString(),
                        Convert.ToDateTime(rs["inv_dt"]),
                        Convert.ToDateTime(rs["due_dt"]),
                        rs["manual_no"].ToString(),
                        rs["received_dt"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(rs["received_dt"]),
                        Convert.ToBoolean(rs["isbooking"]),
                        ConnectionManager.IsNull(rs["balance_current"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltdosales_invoice2");
                throw;
            }
        }

        /// <summary>
        /// Returns achieved totals per salesman and date for imei; achieved_dt must be non-null or
        /// Convert.ToDateTime throws.
        /// </summary>
        public List<tachievement_branch> lachieve(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tachievement_branch> lst = new List<tachievement_branch>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetAchievementBranch(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tachievement_branch(rs["salesman_cd"].ToString(),
                        Convert.ToDateTime(rs["achieved_dt"]),
                        ConnectionManager.IsNull(rs["totamt"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lachieve");
                throw;
            }
        }

        /// <summary>
        /// Returns quantities sold per salesman, product and date for imei; sell_dt must be
        /// non-null.
        /// </summary>
        public List<titemsold_branch> lsold(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<titemsold_branch> lst = new List<titemsold_branch>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetItemSoldBranch(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new titemsold_branch(rs["salesman_cd"].ToString(),
                        rs["prod_cd"].ToString(),
                        Convert.ToDateTime(rs["sell_dt"]),
                        ConnectionManager.IsNull(rs["qty_sold"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lsold");
                throw;
            }
        }

        /// <summary>
        /// Returns the reasons of one reasn_typ, with name and arabic text.
        /// </summary>
        public List<tmst_reason> lreason(string reasn_typ)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_reason> lst = new List<tmst_reason>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@reasn_typ", reasn_typ));
                bll.vGetMstReason(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tmst_reason(rs["reasn_cd"].ToString(),
                        rs["reasn_typ"].ToString(),
                        rs["reasn_nm"].ToString(),
                        rs["arabic"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lreason");
                throw;
            }
        }

        /// <summary>
        /// Records a check-in using only cust_cd and visit_dt. No salesman or device value is
        /// passed to vInsertTtabcheckinhist.
        /// </summary>
        public void vInsertCheckinHist(ttab_checkinhist ttabchecking)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@cust_cd", ttabchecking.cust_cd));
                arr.Add(new cArrayList("@visit_dt", ttabchecking.visit_dt));
                bll.vInsertTtabcheckinhist(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertCheckinHist");
                throw;
            }
        }

        /// <summary>
        /// Reads is_update from the tablet profile for imei. With no row it returns false; with
        /// several rows the last one wins. A database null in is_update makes Convert.ToBoolean
        /// throw.
        /// </summary>
        public bool bCheckUpdate(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            bool bUpdate = false;
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vTabletttablet_profile(arr, ref rs);
                while (rs.Read())
                {
                    bUpdate = Convert.ToBoolean(rs["is_update"]);
                }
                rs.Close();
                return bUpdate;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "bCheckUpdate");
                throw;
            }
        }

        /// <summary>
        /// Returns every translation row with txt_cd, txt_eng and txt_arabic.
        /// </summary>
        public List<ttranslater> ltranslater()
        {
            TabletBusiness bll = new TabletBusiness();
            List<ttranslater> lst = new List<ttranslater>();
            SqlDataReader rs = null;
            try
            {
                bll.vGetTTranslater(ref rs);
                while (rs.Read())
                {
                    lst.Add(new ttranslater(rs["txt_cd"].ToString(),
                        rs["txt_eng"].ToString(),
                        rs["txt_arabic"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltranslater");
                throw;
            }
        }

        /// <summary>
        /// Returns the exclusion rows for imei with disc_cd, cust_cd, cusgrcd and rdcust.
        /// </summary>
        public List<tdiscount_excluded> ldiscountexcluded(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tdiscount_excluded> lst = new List<tdiscount_excluded>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabTdiscountExcluded(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tdiscount_excluded(rs["disc_cd"].ToString(),
                        rs["cust_cd"].ToString(),
                        rs["cusgrcd"].ToString(),
                        rs["rdcust"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ldiscountexcluded");
                throw;
            }
        }

        /// <summary>
        /// Returns price adjustments per customer, item and salespoint for imei.
        /// </summary>
        public List<tadjustmentprice_customer> ladjustmentcustomerprice(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tadjustmentprice_customer> lst = new List<tadjustmentprice_customer>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabAdjustpriceCustomer(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tadjustmentprice_customer(rs["cust_cd"].ToString(),
                        rs["item_cd"].ToString(),
                        rs["salespointcd"].ToString(),
                        ConnectionManager.IsNull(rs["adjust_value"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ladjustmentcustomerprice");
                throw;
            }
        }

        public List<tapprovalpattern_brn> lgetapprovalbranch(string sDocType, string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tapprovalpattern_brn> lst = new List<tapprovalpattern_brn>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@sDocType", sDocType));
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetApprovalPatternBranch(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tapprovalpattern_brn(rs["emp_cd"].ToString(),
                        rs["fullname"].ToString(),
                        rs["email"].ToString(),
                        rs["mobile_no"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lgetapprovalbranch");
                throw;
            }
        }

        /// <summary>
        /// Stores one visit record. Besides visit_dt it carries rps_dt, isRPS and reason_cd, all
        /// passed unchanged.
        /// </summary>
        public void VinsertCustomerVisit(ttab_customervisit ttabcustvisit)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@visit_cd", ttabcustvisit.visit_cd));
                arr.Add(new cArrayList("@salesman_cd", ttabcustvisit.salesman_cd));
                arr.Add(new cArrayList("@cust_cd", ttabcustvisit.cust_cd));
                arr.Add(new cArrayList("@visit_dt", ttabcustvisit.visit_dt));
                arr.Add(new cArrayList("@visit", ttabcustvisit.visit));
                arr.Add(new cArrayList("@isRPS", ttabcustvisit.isRPS));
                arr.Add(new cArrayList("@reason_cd", ttabcustvisit.reason_cd));
                arr.Add(new cArrayList("@rps_dt", ttabcustvisit.rps_dt));
                bll.vInsertTabCustomerVisit(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "VinsertCustomerVisit");
                throw;
            }
        }

        /// <summary>
        /// Creates an approval record keyed by app_cd. vUpdateTabApprovalSPV and
        /// vUpdateTabApprovalStatus later change is_send_to_spv and app_status for the same app_cd.
        /// </summary>
        public void VinsertTabApproval(ttab_approval ttabapproval)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@app_cd", ttabapproval.app_cd));
                arr.Add(new cArrayList("@salesman_cd", ttabapproval.salesman_cd));
                arr.Add(new cArrayList("@phone_no", ttabapproval.phone_no));
                arr.Add(new cArrayList("@spv_no", ttabapproval.spv_no));
                arr.Add(new cArrayList("@trans_cd", ttabapproval.trans_cd));
                arr.Add(new cArrayList("@app_dt", ttabapproval.app_dt));
                arr.Add(new cArrayList("@token", ttabapproval.token));
                arr.Add(new cArrayList("@is_send_to_spv", ttabapproval.is_send_to_spv));
                arr.Add(new cArrayList("@app_status", ttabapproval.app_status));
                bll.vInsertTabApproval(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "VinsertTabApproval");
                throw;
            }
        }

        /// <summary>
        /// Sends only app_cd and is_send_to_spv; no other approval field is passed.
        /// </summary>
        public void vUpdateTabApprovalSPV(ttab_approval_spv_upd ttabapproval)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@app_cd", ttabapproval.app_cd));
                arr.Add(new cArrayList("@is_send_to_spv", ttabapproval.is_send_to_spv));
                bll.vUpdateTabApprovalSPV(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vUpdateTabApprovalSPV");
                throw;
            }
        }

        /// <summary>
        /// Sends only app_cd and app_status.
        /// </summary>
        public void vUpdateTabApprovalStatus(ttab_approval_status_upd ttabapproval)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@app_cd", ttabapproval.app_cd));
                arr.Add(new cArrayList("@app_status", ttabapproval.app_status));
                bll.vUpdateTabApprovalStatus(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vUpdateTabApprovalStatus");
                throw;
            }
        }

        /// <summary>
        /// Accepts imei but never passes it on; the result is the same list that ltmst_bank
        /// returns.
        /// </summary>
        public List<tmst_bank> lbank(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tmst_bank> lst = new List<tmst_bank>();
            SqlDataReader rs = null;
            try
            {
                bll.vTablettmst_bank(ref rs);
                while (rs.Read())
                {
                    lst.Add(new tmst_bank(rs["bank_cd"].ToString(), rs["bank_nm"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "lbank");
                throw;
            }
        }

        /// <summary>
        /// Reads the customer type from a column named custtype, not cust_typ as in other methods.
        /// </summary>
        public List<tadjustmentprice_custtype> ladjustmentcusttype(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tadjustmentprice_custtype> lst = new List<tadjustmentprice_custtype>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetAdjustmentPriceCusttype(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tadjustmentprice_custtype(rs["custtype"].ToString(),
                        rs["item_cd"].ToString(),
                        ConnectionManager.IsNull(rs["adjust_value"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ladjustmentcusttype");
                throw;
            }
        }

        /// <summary>
        /// Stores location and check-in details for one document, identified by doc_no and doc_typ.
        /// </summary>
        public void vInsertTransactionInfo(ttab_transactioninfo ttrxn)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@doc_no", ttrxn.doc_no));
                arr.Add(new cArrayList("@doc_typ", ttrxn.doc_typ));
                arr.Add(new cArrayList("@salesman_cd", ttrxn.salesman_cd));
                arr.Add(new cArrayList("@cust_cd", ttrxn.cust_cd));
                arr.Add(new cArrayList("@latitude", ttrxn.latitude));
                arr.Add(new cArrayList("@longitude", ttrxn.longitude));
                arr.Add(new cArrayList("@checkin_option", ttrxn.checkin_option));
                arr.Add(new cArrayList("@cust_phone", ttrxn.cust_phone));
                bll.vInserttabTransactionInfo(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertTransactionInfo");
                throw;
            }
        }

        /// <summary>
        /// Returns the device controls for imei. Four flags go through Convert.ToBoolean and must
        /// be non-null, the branch coordinates and ftp fields become strings, and the two radius
        /// values go through ConnectionManager.IsNull.
        /// </summary>
        public List<ttab_control> ltabcontrol(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<ttab_control> lst = new List<ttab_control>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabControl(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new ttab_control(rs["salespoint_cd"].ToString(),
                        Convert.ToBoolean(rs["is_gps_active"]),
                        Convert.ToBoolean(rs["is_disconepct_active"]),
                        rs["ftp_server"].ToString(),
                        rs["ftp_username"].ToString(),
                        rs["ftp_password"].ToString(),
                        Convert.ToBoolean(rs["is_gps_capture"]),
                        Convert.ToBoolean(rs["trans_gps_capture"]),
                        rs["latitude_branch"].ToString(),
                        rs["longitude_branch"].ToString(),
                        ConnectionManager.IsNull(rs["radius_gps"]),
                        ConnectionManager.IsNull(rs["radius_gps_office"])));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltabcontrol");
                throw;
            }
        }

        /// <summary>
        /// Returns every salesman with name, imei and salespoint_cd, with no filter.
        /// </summary>
        public List<ttab_salesman_list> ltabsalesmanlist()
        {
            TabletBusiness bll = new TabletBusiness();
            List<ttab_salesman_list> lst = new List<ttab_salesman_list>();
            SqlDataReader rs = null;
            try
            {
                bll.vGetTabSalesmanList(ref rs);
                while (rs.Read())
                {
                    lst.Add(new ttab_salesman_list(rs["salesman_cd"].ToString(),
                        rs["salesman_nm"].ToString(),
                        rs["imei"].ToString(),
                        rs["salespoint_cd"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltabsalesmanlist");
                throw;
            }
        }

        /// <summary>
        /// Returns one row per approval control entry for imei, all five columns as strings.
        /// </summary>
        public List<ttab_approval_control> ltabapprovalcontrol(string imei)
        {
            TabletBusiness bll = new TabletBusiness();
            List<ttab_approval_control> lst = new List<ttab_approval_control>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@imei", imei));
                bll.vGetTabApprovalControl(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new ttab_approval_control(rs["salespoint_cd"].ToString(),
                        rs["item_priority_admin"].ToString(),
                        rs["fullname"].ToString(),
                        rs["email"].ToString(),
                        rs["mobile_no"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "ltabapprovalcontrol");
                throw;
            }
        }

        /// <summary>
        /// Takes six plain strings instead of a data contract and passes each one unchanged to
        /// vInsertSmsOutbox.
        /// </summary>
        public void vInsertSmsOutbox(string sp, string sendTo, string msg, string doc_no, string token, string doc_typ)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@sp", sp));
                arr.Add(new cArrayList("@sendTo", sendTo));
                arr.Add(new cArrayList("@msg", msg));
                arr.Add(new cArrayList("@doc_no", doc_no));
                arr.Add(new cArrayList("@token", token));
                arr.Add(new cArrayList("@doc_typ", doc_typ));
                bll.vInsertSmsOutbox(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vInsertSmsOutbox");
                throw;
            }
        }

        /// <summary>
        /// Passes ids as a single string. How it is interpreted, for example as one id or several,
        /// is decided by vUpdateSmsInbox.
        /// </summary>
        public void vUpdateSmsInbox(string ids, string sp)
        {
            TabletBusiness bll = new TabletBusiness();
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@ids", ids));
                arr.Add(new cArrayList("@sp", sp));
                bll.vUpdateSmsInbox(arr);
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "vUpdateSmsInbox");
                throw;
            }
        }

        /// <summary>
        /// Returns inbox rows for the salespoint sp. The ids column is returned as a string, in the
        /// same form that vUpdateSmsInbox accepts.
        /// </summary>
        public List<tsms_inbox> linbox(string sp)
        {
            TabletBusiness bll = new TabletBusiness();
            List<tsms_inbox> lst = new List<tsms_inbox>();
            SqlDataReader rs = null;
            try
            {
                List<cArrayList> arr = new List<cArrayList>();
                arr.Add(new cArrayList("@sp", sp));
                bll.vGetSmsInbox(arr, ref rs);
                while (rs.Read())
                {
                    lst.Add(new tsms_inbox(rs["ids"].ToString(),
                        rs["salespoint"].ToString(),
                        rs["smsfrom"].ToString(),
                        rs["smsmsg"].ToString()));
                }
                rs.Close();
                return lst;
            }
            catch (Exception ex)
            {
                bll.vHandledError(ref ex, "linbox");
                throw;
            }
        }
    }

    /// <summary>
    /// Discount record sent to devices through the service contract; each property marked
    /// DataMember is serialized under its own name, so renaming one changes the wire format the
    /// devices read.
    /// </summary>
    [DataContract]
    public class tmst_discount
    {

        /// <summary>
        /// Backing fields are protected so derived types can reach them; only the properties carry
        /// DataMember, so the fields themselves are never serialized.
        /// </summary>
        protected string _disc_cd;
        protected string _rditem;
        protected string _rdcustomer;
        protected string _discount_mec;
        protected string _cusgrcd;
        protected string _custtyp;
        protected string _item_cd;
        protected string _prod_cd;
        protected string _item_cd_free;
        protected string _prod_cd_free;
        /// <summary>
        /// qty_min and qty_max both default to 0 when the constructor does not set them.
        /// </summary>
        protected double _qty_min;
        protected double _free_qty;
        protected double _free_amt;
        protected double _free_pct;
        protected string _uom;
        protected string _uom_free;
        protected string _remark;
        protected double _qty_max;

        /// <summary>
        /// Only the code, the two rd fields, the mechanism, the remark and the maximum quantity are
        /// set here; every other string stays null and every other number stays 0 until assigned.
        /// </summary>
        public tmst_discount(string sDiscCode, string srdItem, string sRdCustomer, string sDiscMec, string sRemark, double dqty_max)
        {
            disc_cd = sDiscCode;
            rditem = srdItem;
            rdcustomer = sRdCustomer;
            discount_mec = sDiscMec;
            remark = sRemark;
            qty_max = dqty_max;
        }

        /// <summary>
        /// DataContractSerializer writes members without an explicit Order in alphabetical order of
        /// their names, so the position of a property in this class does not change the wire
        /// layout.
        /// </summary>
        [DataMember]
        public string remark { get { return _remark; } set { _remark = value; } }


        /// <summary>
        /// disc_cd is the code that the discount link lists, such as ldiscountitem and
        /// ldisccustomer, return alongside item, product, customer and group codes.
        /// </summary>
        [DataMember]
        public string disc_cd
        {
            get { return _disc_cd; }
            set { _disc_cd = value; }
        }

        [DataMember]
        public string rditem
        {
            get { return _rditem; }
            set { _rditem = value; }
        }

        [DataMember]
        public string rdcustomer
        {
            get { return _rdcustomer; }
            set { _rdcustomer = value; }
        }

        [DataMember]
        public string discount_mec
        {
            get { return _discount_mec; }
            set { _discount_mec = value; }
        }

        /// <summary>
        /// item_cd, prod_cd and their _free counterparts are not constructor arguments; in this
        /// document only lmstdiscount sets them, after construction.
        /// </summary>
        [DataMember]
        public string item_cd
        {
            get { return _item_cd; }
            set { _item_cd = value; }
        }


        [DataMember]
        public string item_cd_free
        {
            get { return _item_cd_free; }
            set { _item_cd_free = value; }
        }


        [DataMember]
        public string prod_cd
        {
            get { return _prod_cd; }
            set { _prod_cd = value; }
        }

        [DataMember]
        public string prod_cd_free
        {
            get { return _prod_cd_free; }
            set { _prod_cd_free = value; }
        }


        /// <summary>
        /// uom and uom_free are independent strings read from separate columns, so an empty
        /// uom_free never takes its value from uom.
        /// </summary>
        [DataMember]
        public string uom
        {
            get { return _uom; }
            set { _uom = value; }
        }

        [DataMember]
        public string uom_free
        {
            get { return _uom_free; }
            set { _uom_free = value; }
        }

        /// <summary>
        /// qty_min is set after construction, unlike qty_max, so an object built without that
        /// assignment reports a minimum of 0.
        /// </summary>
        [DataMember]
        public double qty_min
        {
            get { return _qty_min; }
            set { _qty_min = value; }
        }

        [DataMember]
        public double free_qty
        {
            get { return _free_qty; }
            set { _free_qty = value; }
        }

        /// <summary>
        /// free_qty, free_amt and free_pct are separate values, each defaulting to 0 when unset.
        /// </summary>
        [DataMember]
        public double free_amt
        {
            get { return _free_amt; }
            set { _free_amt = value; }
        }

        [DataMember]
        public double free_pct
        {
            get { return _free_pct; }
            set { _free_pct = value; }
        }


        [DataMember]
        public double qty_max
        {
            get { return _qty_max; }
            set { _qty_max = value; }
        }
    }

    // Use a data contract as illustrated in the sample below to add composite types to service operations.
    [DataContract]
    public class CompositeType
    {
        /// <summary>
        /// These initializers run for objects built with new; a data contract deserializer does not
        /// run them, so a received value that lacks a member keeps the type default instead.
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        /// <summary>
        /// Controls whether GetDataUsingDataContract appends "Suffix"; it is true for objects built
        /// with new.
        /// </summary>
        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        /// <summary>
        /// The text that GetDataUsingDataContract extends. If a received object lacks this member
        /// it stays null, and appending to a null string in C# yields just "Suffix".
        /// </summary>
        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
