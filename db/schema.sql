-- Back end's database on MariaDB: the login that connstr uses, one table a data contract (columns
-- named as its wire names) and one procedure for every procedure name in src/. It can be run again.
DROP DATABASE IF EXISTS androservice;
CREATE DATABASE androservice;
CREATE USER IF NOT EXISTS 'androservice'@'localhost' IDENTIFIED BY 'androservice';
GRANT ALL PRIVILEGES ON androservice.* TO 'androservice'@'localhost';
USE androservice;

CREATE TABLE terror_log (
  id INT AUTO_INCREMENT PRIMARY KEY,
  err_source VARCHAR(100),
  err_description TEXT,
  err_dt DATETIME DEFAULT CURRENT_TIMESTAMP
);
-- The current version of the tablet app, one row.
CREATE TABLE ttablet_version (
  app_version VARCHAR(50)
);
CREATE TABLE tsms_inbox (
  ids INT AUTO_INCREMENT PRIMARY KEY,
  salespoint VARCHAR(50),
  smsfrom VARCHAR(50),
  smsmsg VARCHAR(255),
  is_read BOOLEAN NOT NULL DEFAULT FALSE
);
CREATE TABLE tsalesman_traffic (
  salesman_cd VARCHAR(50),
  traffic_dt DATETIME,
  traffic_time TIME,
  longitude DECIMAL(12,8),
  latitude DECIMAL(12,8)
);
CREATE TABLE ttab_salesman_list (
  salesman_cd VARCHAR(50),
  salesman_nm VARCHAR(100),
  imei VARCHAR(50),
  salespoint_cd VARCHAR(50)
);
CREATE TABLE ttablet_profile (
  salesman_cd VARCHAR(50),
  emp_nm VARCHAR(100),
  vhc_cd VARCHAR(50),
  mobile_no VARCHAR(50),
  salespointcd VARCHAR(50),
  email VARCHAR(100),
  passwd VARCHAR(50),
  directspv_cd VARCHAR(50),
  mobile_no_spv VARCHAR(50),
  email_spv VARCHAR(100),
  gmail VARCHAR(100),
  passwdgmail VARCHAR(50),
  salesman_sn VARCHAR(100),
  tab_dt DATETIME,
  sim_number VARCHAR(50),
  android_version VARCHAR(50),
  is_update BOOLEAN NOT NULL DEFAULT FALSE
);
CREATE TABLE ttab_control (
  salespoint_cd VARCHAR(50),
  is_gps_active BOOLEAN,
  is_disconepct_active BOOLEAN,
  ftp_server VARCHAR(100),
  ftp_username VARCHAR(50),
  ftp_password VARCHAR(50),
  is_gps_capture BOOLEAN,
  trans_gps_capture BOOLEAN,
  latitude_branch VARCHAR(50),
  longitude_branch VARCHAR(50),
  radius_gps DECIMAL(18,4),
  radius_gps_office DECIMAL(18,4)
);
CREATE TABLE tuser_profiles (
  usr_id VARCHAR(50),
  password VARCHAR(50),
  fullname VARCHAR(100),
  emp_cd VARCHAR(50),
  email VARCHAR(100),
  phone VARCHAR(50)
);
CREATE TABLE tmst_product (
  prod_cd VARCHAR(50),
  prod_nm VARCHAR(100),
  level_no INT,
  prod_cd_parent VARCHAR(50),
  prod_arabic VARCHAR(100),
  spv_cd VARCHAR(50)
);
CREATE TABLE tmst_salespoint (
  salespointcd VARCHAR(50),
  salespoint_sn VARCHAR(100)
);
CREATE TABLE tmst_employee (
  emp_cd VARCHAR(50),
  emp_nm VARCHAR(100),
  salespointcd VARCHAR(50)
);
CREATE TABLE tfield_value (
  fld_nm VARCHAR(50),
  fld_valu VARCHAR(100),
  fld_desc VARCHAR(255)
);
CREATE TABLE tmst_warehouse (
  whs_cd VARCHAR(50),
  salespointcd VARCHAR(50),
  whs_nm VARCHAR(100)
);
CREATE TABLE tmst_bank (
  bank_cd VARCHAR(50),
  bank_nm VARCHAR(100)
);
CREATE TABLE tmst_reason (
  reasn_cd VARCHAR(50),
  reasn_typ VARCHAR(50),
  reasn_nm VARCHAR(100),
  arabic VARCHAR(100)
);
CREATE TABLE ttranslater (
  txt_cd VARCHAR(50),
  txt_eng VARCHAR(255),
  txt_arabic VARCHAR(255)
);
CREATE TABLE titem_conversion (
  item_cd VARCHAR(50),
  uom_from VARCHAR(50),
  uom_to VARCHAR(50),
  qty DECIMAL(18,4)
);
CREATE TABLE tcustomertype_price (
  cust_typ VARCHAR(50),
  item_cd VARCHAR(50),
  unitprice DECIMAL(18,4),
  unitpricepcs DECIMAL(18,4)
);
CREATE TABLE tmst_item (
  item_cd VARCHAR(50),
  item_nm VARCHAR(100),
  prod_cd VARCHAR(50),
  uom VARCHAR(50)
);
CREATE TABLE tmst_customer (
  cust_cd VARCHAR(50),
  cust_nm VARCHAR(100),
  salespointcd VARCHAR(50),
  cusgrcd VARCHAR(50),
  cust_typ VARCHAR(50),
  longitude VARCHAR(50),
  latitude VARCHAR(50)
);
CREATE TABLE tmst_stock (
  whs_cd VARCHAR(50),
  item_cd VARCHAR(50),
  qty DECIMAL(18,4)
);
CREATE TABLE tmst_van_stock (
  vhc_cd VARCHAR(50),
  item_cd VARCHAR(50),
  qty DECIMAL(18,4)
);
CREATE TABLE tmst_discount (
  disc_cd VARCHAR(50),
  salespointcd VARCHAR(50),
  rditem VARCHAR(50),
  rdcustomer VARCHAR(50),
  discount_mec VARCHAR(50),
  remark VARCHAR(255),
  qty_max DECIMAL(18,4),
  item_cd VARCHAR(50),
  prod_cd VARCHAR(50),
  item_cd_free VARCHAR(50),
  prod_cd_free VARCHAR(50),
  uom VARCHAR(50),
  uom_free VARCHAR(50),
  qty_min DECIMAL(18,4),
  free_qty DECIMAL(18,4),
  free_amt DECIMAL(18,4),
  free_pct DECIMAL(18,4)
);
CREATE TABLE tdiscount_item (
  disc_cd VARCHAR(50),
  item_cd VARCHAR(50)
);
CREATE TABLE tdiscount_freeitem (
  item_cd VARCHAR(50),
  disc_cd VARCHAR(50)
);
CREATE TABLE tdiscount_product (
  disc_cd VARCHAR(50),
  prod_cd VARCHAR(50)
);
CREATE TABLE tdiscount_cusgrcd (
  disc_cd VARCHAR(50),
  cusgrcd VARCHAR(50)
);
CREATE TABLE tdiscount_customer (
  disc_cd VARCHAR(50),
  cust_cd VARCHAR(50)
);
CREATE TABLE tdiscount_custtype (
  disc_cd VARCHAR(50),
  cust_typ VARCHAR(50)
);
CREATE TABLE tdiscount_freeproduct (
  disc_cd VARCHAR(50),
  prod_cd VARCHAR(50)
);
CREATE TABLE tdiscount_formula (
  disc_cd VARCHAR(50),
  min_qty DECIMAL(18,4),
  max_qty DECIMAL(18,4),
  disc_method VARCHAR(50),
  disc_qty DECIMAL(18,4),
  disc_amt DECIMAL(18,4),
  uom VARCHAR(50),
  disc_pct DECIMAL(18,4),
  uom_free VARCHAR(50)
);
CREATE TABLE tdiscount_excluded (
  disc_cd VARCHAR(50),
  cust_cd VARCHAR(50),
  cusgrcd VARCHAR(50),
  rdcust VARCHAR(50)
);
CREATE TABLE tadjustmentprice_cusgrcd (
  cusgrcd VARCHAR(50),
  item_cd VARCHAR(50),
  adjust_value DECIMAL(18,4)
);
CREATE TABLE tadjustmentprice_customer (
  cust_cd VARCHAR(50),
  item_cd VARCHAR(50),
  salespointcd VARCHAR(50),
  adjust_value DECIMAL(18,4)
);
CREATE TABLE tadjustmentprice_custtype (
  custtype VARCHAR(50),
  item_cd VARCHAR(50),
  adjust_value DECIMAL(18,4),
  salespointcd VARCHAR(50)
);
CREATE TABLE trps_target (
  emp_cd VARCHAR(50),
  trx_dt DATETIME,
  cust_cd VARCHAR(50),
  sequenceno INT
);
CREATE TABLE trps (
  sequenceno VARCHAR(50),
  day_cd VARCHAR(50),
  emp_cd VARCHAR(50),
  cust_cd VARCHAR(50)
);
CREATE TABLE ttab_customervisit (
  visit_cd VARCHAR(50),
  salesman_cd VARCHAR(50),
  cust_cd VARCHAR(50),
  visit_dt DATETIME,
  visit BOOLEAN,
  isRPS BOOLEAN,
  reason_cd VARCHAR(50),
  rps_dt DATETIME
);
CREATE TABLE ttab_checkinhist (
  cust_cd VARCHAR(50),
  visit_dt DATETIME
);
CREATE TABLE ttab_transactioninfo (
  doc_no VARCHAR(50),
  doc_typ VARCHAR(50),
  salesman_cd VARCHAR(50),
  cust_cd VARCHAR(50),
  latitude VARCHAR(50),
  longitude VARCHAR(50),
  checkin_option VARCHAR(50),
  cust_phone VARCHAR(50)
);
CREATE TABLE tcolltarget_branch (
  salesman_cd VARCHAR(50),
  target_dt DATETIME,
  totamt DECIMAL(18,4)
);
CREATE TABLE tsalestargetsalespoint (
  `period` VARCHAR(50),
  salesman_cd VARCHAR(50),
  prod_cd VARCHAR(50),
  qty DECIMAL(18,4),
  qty_sold DECIMAL(18,4),
  min_target DECIMAL(18,4),
  isPriority BOOLEAN,
  isUpToDateTarget BOOLEAN
);
CREATE TABLE salestargetsp (
  salespointcd VARCHAR(50),
  target_no VARCHAR(50),
  `period` VARCHAR(50),
  salesman_cd VARCHAR(50),
  sta_id VARCHAR(50),
  prod_cd VARCHAR(50),
  level_no VARCHAR(50),
  qty DECIMAL(18,4),
  uom VARCHAR(50),
  remark VARCHAR(255),
  seqno VARCHAR(50),
  salesqty DECIMAL(18,4),
  returnqty DECIMAL(18,4)
);
CREATE TABLE tachievement_branch (
  salesman_cd VARCHAR(50),
  achieved_dt DATETIME,
  totamt DECIMAL(18,4)
);
CREATE TABLE titemsold_branch (
  salesman_cd VARCHAR(50),
  prod_cd VARCHAR(50),
  sell_dt DATETIME,
  qty_sold DECIMAL(18,4)
);
CREATE TABLE tdosales_invoice (
  inv_no VARCHAR(50),
  salespointcd VARCHAR(50),
  salesman_cd VARCHAR(50),
  cust_cd VARCHAR(50),
  balance DECIMAL(18,4),
  totamt DECIMAL(18,4),
  inv_sta_id VARCHAR(50),
  inv_dt DATETIME,
  due_dt DATETIME,
  manual_no VARCHAR(50),
  received_dt DATETIME,
  isbooking BOOLEAN
);
CREATE TABLE tdosales_invoice2 (
  inv_no VARCHAR(50),
  salespointcd VARCHAR(50),
  salesman_cd VARCHAR(50),
  cust_cd VARCHAR(50),
  balance DECIMAL(18,4),
  totamt DECIMAL(18,4),
  inv_sta_id VARCHAR(50),
  inv_dt DATETIME,
  due_dt DATETIME,
  manual_no VARCHAR(50),
  received_dt DATETIME,
  isbooking BOOLEAN,
  balance_current DECIMAL(18,4)
);
CREATE TABLE tsalesorder (
  so_cd VARCHAR(50),
  salesman_cd VARCHAR(50),
  item_cd VARCHAR(50),
  uom VARCHAR(50),
  so_dt DATETIME,
  unitprice DECIMAL(18,4),
  whs_cd VARCHAR(50),
  bin_cd VARCHAR(50),
  stock_amt DECIMAL(18,4),
  stock_cust DECIMAL(18,4),
  rdonoff VARCHAR(50),
  cust_cd VARCHAR(50),
  manual_no VARCHAR(50),
  qty DECIMAL(18,4),
  hasdiscount BOOLEAN
);
CREATE TABLE ttab_salesorder_discount (
  disc_cd VARCHAR(50),
  so_cd VARCHAR(50),
  item_cd VARCHAR(50),
  uom VARCHAR(50),
  qty DECIMAL(18,4),
  amt DECIMAL(18,4)
);
CREATE TABLE ttablet_canvasorder (
  so_cd VARCHAR(50),
  so_dt DATETIME,
  salesman_cd VARCHAR(50),
  cust_cd VARCHAR(50),
  item_cd VARCHAR(50),
  qty DECIMAL(18,4),
  uom VARCHAR(50),
  unitprice DECIMAL(18,4),
  whs_cd VARCHAR(50),
  bin_cd VARCHAR(50),
  manual_no VARCHAR(50)
);
CREATE TABLE ttab_canvasorder_discount (
  disc_cd VARCHAR(50),
  so_cd VARCHAR(50),
  item_cd VARCHAR(50),
  uom VARCHAR(50),
  qty DECIMAL(18,4),
  amt DECIMAL(18,4)
);
CREATE TABLE ttab_canvasdisccash (
  so_cd VARCHAR(50),
  disc_cd VARCHAR(50),
  amt DECIMAL(18,4)
);
CREATE TABLE ttab_canvasdiscitem (
  so_cd VARCHAR(50),
  disc_cd VARCHAR(50),
  item_cd VARCHAR(50),
  qty DECIMAL(18,4)
);
CREATE TABLE ttab_dosalesinvoice (
  inv_typ VARCHAR(50),
  inv_no_tab VARCHAR(50),
  cust_cd VARCHAR(50),
  salesman_cd VARCHAR(50),
  so_cd VARCHAR(50),
  inv_dt DATETIME,
  due_dt DATETIME
);
CREATE TABLE ttab_payment_receipt (
  tab_no VARCHAR(50),
  tab_dt DATETIME,
  cust_cd VARCHAR(50),
  salesman_cd VARCHAR(50),
  payment_typ VARCHAR(50),
  btcheq_no VARCHAR(50),
  acc_no VARCHAR(50),
  totamt DECIMAL(18,4),
  inv_typ VARCHAR(50),
  manual_no VARCHAR(50),
  due_dt DATETIME
);
CREATE TABLE ttab_paymentreceipt_dtl (
  tab_no VARCHAR(50),
  inv_no VARCHAR(50),
  amt DECIMAL(18,4),
  disc_amt DECIMAL(18,4),
  disconepct DECIMAL(18,4)
);
CREATE TABLE ttab_paymentsuspense (
  tab_no VARCHAR(50),
  suspense_amt DECIMAL(18,4)
);
CREATE TABLE ttab_salesreturn (
  tabreturn_no VARCHAR(50),
  retur_typ VARCHAR(50),
  salespointcd VARCHAR(50),
  retur_dt DATETIME,
  cust_cd VARCHAR(50),
  salesman_cd VARCHAR(50),
  totamt DECIMAL(18,4),
  manual_no VARCHAR(50),
  custmanual_no VARCHAR(50),
  payment_no VARCHAR(50),
  remark VARCHAR(255)
);
CREATE TABLE ttab_salesreturn_dtl (
  tabretur_no VARCHAR(50),
  salespointcd VARCHAR(50),
  item_cd VARCHAR(50),
  qty DECIMAL(18,4),
  unitprice DECIMAL(18,4),
  subtotal DECIMAL(18,4),
  exp_dt DATETIME,
  `condition` VARCHAR(50),
  reason VARCHAR(50),
  whs_cd VARCHAR(50),
  bin_cd VARCHAR(50),
  custprice DECIMAL(18,4),
  uom VARCHAR(50)
);
CREATE TABLE ttab_internaltransfer (
  tab_trf_no VARCHAR(50),
  trf_typ VARCHAR(50),
  trf_dt DATETIME,
  whs_cd VARCHAR(50),
  bin_cd VARCHAR(50),
  vhc_cd VARCHAR(50),
  bin_cd_vhc VARCHAR(50),
  salesman_cd VARCHAR(50),
  manual_no VARCHAR(50)
);
CREATE TABLE ttab_internaltransfer_dtl (
  tab_trf_no VARCHAR(50),
  item_cd VARCHAR(50),
  qty DECIMAL(18,4)
);
CREATE TABLE tapprovalpattern (
  emp_cd VARCHAR(50),
  emp_nm VARCHAR(100),
  email VARCHAR(100),
  mobile_no VARCHAR(50),
  doc_typ VARCHAR(50)
);
CREATE TABLE tapprovalpattern_brn (
  emp_cd VARCHAR(50),
  fullname VARCHAR(100),
  email VARCHAR(100),
  mobile_no VARCHAR(50),
  doc_typ VARCHAR(50),
  salespointcd VARCHAR(50)
);
CREATE TABLE ttab_approval_control (
  salespoint_cd VARCHAR(50),
  item_priority_admin VARCHAR(50),
  fullname VARCHAR(100),
  email VARCHAR(100),
  mobile_no VARCHAR(50)
);
CREATE TABLE ttab_approval (
  app_cd VARCHAR(50),
  salesman_cd VARCHAR(50),
  phone_no VARCHAR(50),
  spv_no VARCHAR(50),
  trans_cd VARCHAR(50),
  app_dt DATETIME,
  token INT,
  is_send_to_spv BOOLEAN,
  app_status BOOLEAN
);
CREATE TABLE tsms_outbox (
  sp VARCHAR(50),
  sendTo VARCHAR(50),
  msg VARCHAR(255),
  doc_no VARCHAR(50),
  token VARCHAR(50),
  doc_typ VARCHAR(50)
);

CREATE PROCEDURE sp_ttab_dosalesinvoice_ins(IN inv_typ VARCHAR(50), IN inv_no_tab VARCHAR(50), IN cust_cd VARCHAR(50), IN salesman_cd VARCHAR(50), IN so_cd VARCHAR(50), IN inv_dt DATETIME, IN due_dt DATETIME)
  INSERT INTO ttab_dosalesinvoice (inv_typ, inv_no_tab, cust_cd, salesman_cd, so_cd, inv_dt, due_dt)
  VALUES (inv_typ, inv_no_tab, cust_cd, salesman_cd, so_cd, inv_dt, due_dt);

CREATE PROCEDURE sp_ttab_salesorder_discount_ins(IN disc_cd VARCHAR(50), IN so_cd VARCHAR(50), IN item_cd VARCHAR(50), IN uom VARCHAR(50), IN qty DECIMAL(18,4), IN amt DECIMAL(18,4))
  INSERT INTO ttab_salesorder_discount (disc_cd, so_cd, item_cd, uom, qty, amt)
  VALUES (disc_cd, so_cd, item_cd, uom, qty, amt);

CREATE PROCEDURE sp_ttab_canvasorder_discount_ins(IN disc_cd VARCHAR(50), IN so_cd VARCHAR(50), IN item_cd VARCHAR(50), IN uom VARCHAR(50), IN qty DECIMAL(18,4), IN amt DECIMAL(18,4))
  INSERT INTO ttab_canvasorder_discount (disc_cd, so_cd, item_cd, uom, qty, amt)
  VALUES (disc_cd, so_cd, item_cd, uom, qty, amt);

CREATE PROCEDURE sp_ttablet_canvasorder(IN so_cd VARCHAR(50), IN so_dt DATETIME, IN salesman_cd VARCHAR(50), IN cust_cd VARCHAR(50), IN item_cd VARCHAR(50), IN qty DECIMAL(18,4), IN uom VARCHAR(50), IN unitprice DECIMAL(18,4), IN whs_cd VARCHAR(50), IN bin_cd VARCHAR(50), IN manual_no VARCHAR(50))
  INSERT INTO ttablet_canvasorder (so_cd, so_dt, salesman_cd, cust_cd, item_cd, qty, uom, unitprice, whs_cd, bin_cd, manual_no)
  VALUES (so_cd, so_dt, salesman_cd, cust_cd, item_cd, qty, uom, unitprice, whs_cd, bin_cd, manual_no);

CREATE PROCEDURE sp_ttablet_salesorder_ins(IN so_cd VARCHAR(50), IN salesman_cd VARCHAR(50), IN item_cd VARCHAR(50), IN uom VARCHAR(50), IN so_dt DATETIME, IN unitprice DECIMAL(18,4), IN whs_cd VARCHAR(50), IN bin_cd VARCHAR(50), IN stock_amt DECIMAL(18,4), IN stock_cust DECIMAL(18,4), IN rdonoff VARCHAR(50), IN cust_cd VARCHAR(50), IN manual_no VARCHAR(50), IN qty DECIMAL(18,4), IN hasdiscount BOOLEAN)
  INSERT INTO tsalesorder (so_cd, salesman_cd, item_cd, uom, so_dt, unitprice, whs_cd, bin_cd, stock_amt, stock_cust, rdonoff, cust_cd, manual_no, qty, hasdiscount)
  VALUES (so_cd, salesman_cd, item_cd, uom, so_dt, unitprice, whs_cd, bin_cd, stock_amt, stock_cust, rdonoff, cust_cd, manual_no, qty, hasdiscount);

CREATE PROCEDURE sp_ttab_payment_receipt_ins(IN tab_no VARCHAR(50), IN tab_dt DATETIME, IN cust_cd VARCHAR(50), IN salesman_cd VARCHAR(50), IN payment_typ VARCHAR(50), IN btcheq_no VARCHAR(50), IN acc_no VARCHAR(50), IN totamt DECIMAL(18,4), IN inv_typ VARCHAR(50), IN manual_no VARCHAR(50), IN due_dt DATETIME)
  INSERT INTO ttab_payment_receipt (tab_no, tab_dt, cust_cd, salesman_cd, payment_typ, btcheq_no, acc_no, totamt, inv_typ, manual_no, due_dt)
  VALUES (tab_no, tab_dt, cust_cd, salesman_cd, payment_typ, btcheq_no, acc_no, totamt, inv_typ, manual_no, due_dt);

CREATE PROCEDURE sp_ttab_paymentreceipt_dtl_ins(IN tab_no VARCHAR(50), IN inv_no VARCHAR(50), IN amt DECIMAL(18,4), IN disc_amt DECIMAL(18,4), IN disconepct DECIMAL(18,4))
  INSERT INTO ttab_paymentreceipt_dtl (tab_no, inv_no, amt, disc_amt, disconepct)
  VALUES (tab_no, inv_no, amt, disc_amt, disconepct);

CREATE PROCEDURE sp_ttab_salesreturn_ins(IN tabreturn_no VARCHAR(50), IN retur_typ VARCHAR(50), IN salespointcd VARCHAR(50), IN retur_dt DATETIME, IN cust_cd VARCHAR(50), IN salesman_cd VARCHAR(50), IN totamt DECIMAL(18,4), IN manual_no VARCHAR(50), IN custmanual_no VARCHAR(50), IN payment_no VARCHAR(50), IN remark VARCHAR(255))
  INSERT INTO ttab_salesreturn (tabreturn_no, retur_typ, salespointcd, retur_dt, cust_cd, salesman_cd, totamt, manual_no, custmanual_no, payment_no, remark)
  VALUES (tabreturn_no, retur_typ, salespointcd, retur_dt, cust_cd, salesman_cd, totamt, manual_no, custmanual_no, payment_no, remark);

CREATE PROCEDURE sp_ttab_salesreturn_dtl_ins(IN tabretur_no VARCHAR(50), IN salespointcd VARCHAR(50), IN item_cd VARCHAR(50), IN qty DECIMAL(18,4), IN unitprice DECIMAL(18,4), IN subtotal DECIMAL(18,4), IN exp_dt DATETIME, IN `condition` VARCHAR(50), IN reason VARCHAR(50), IN whs_cd VARCHAR(50), IN bin_cd VARCHAR(50), IN custprice DECIMAL(18,4), IN uom VARCHAR(50))
  INSERT INTO ttab_salesreturn_dtl (tabretur_no, salespointcd, item_cd, qty, unitprice, subtotal, exp_dt, `condition`, reason, whs_cd, bin_cd, custprice, uom)
  VALUES (tabretur_no, salespointcd, item_cd, qty, unitprice, subtotal, exp_dt, `condition`, reason, whs_cd, bin_cd, custprice, uom);

CREATE PROCEDURE sp_ttab_internaltransfer_dtl_ins(IN tab_trf_no VARCHAR(50), IN item_cd VARCHAR(50), IN qty DECIMAL(18,4))
  INSERT INTO ttab_internaltransfer_dtl (tab_trf_no, item_cd, qty)
  VALUES (tab_trf_no, item_cd, qty);

CREATE PROCEDURE sp_ttab_internaltransfer_ins(IN tab_trf_no VARCHAR(50), IN trf_typ VARCHAR(50), IN trf_dt DATETIME, IN whs_cd VARCHAR(50), IN bin_cd VARCHAR(50), IN vhc_cd VARCHAR(50), IN bin_cd_vhc VARCHAR(50), IN salesman_cd VARCHAR(50), IN manual_no VARCHAR(50))
  INSERT INTO ttab_internaltransfer (tab_trf_no, trf_typ, trf_dt, whs_cd, bin_cd, vhc_cd, bin_cd_vhc, salesman_cd, manual_no)
  VALUES (tab_trf_no, trf_typ, trf_dt, whs_cd, bin_cd, vhc_cd, bin_cd_vhc, salesman_cd, manual_no);

CREATE PROCEDURE sp_ttab_canvasdisccash_ins(IN so_cd VARCHAR(50), IN disc_cd VARCHAR(50), IN amt DECIMAL(18,4))
  INSERT INTO ttab_canvasdisccash (so_cd, disc_cd, amt)
  VALUES (so_cd, disc_cd, amt);

CREATE PROCEDURE sp_ttab_canvasdiscitem_ins(IN so_cd VARCHAR(50), IN disc_cd VARCHAR(50), IN item_cd VARCHAR(50), IN qty DECIMAL(18,4))
  INSERT INTO ttab_canvasdiscitem (so_cd, disc_cd, item_cd, qty)
  VALUES (so_cd, disc_cd, item_cd, qty);

CREATE PROCEDURE sp_ttab_tpaymentsuspense_ins(IN tab_no VARCHAR(50), IN suspense_amt DECIMAL(18,4))
  INSERT INTO ttab_paymentsuspense (tab_no, suspense_amt)
  VALUES (tab_no, suspense_amt);

CREATE PROCEDURE sp_ttab_checkinhist_ins(IN cust_cd VARCHAR(50), IN visit_dt DATETIME)
  INSERT INTO ttab_checkinhist (cust_cd, visit_dt)
  VALUES (cust_cd, visit_dt);

CREATE PROCEDURE sp_ttab_customervisit_ins(IN visit_cd VARCHAR(50), IN salesman_cd VARCHAR(50), IN cust_cd VARCHAR(50), IN visit_dt DATETIME, IN visit BOOLEAN, IN isRPS BOOLEAN, IN reason_cd VARCHAR(50), IN rps_dt DATETIME)
  INSERT INTO ttab_customervisit (visit_cd, salesman_cd, cust_cd, visit_dt, visit, isRPS, reason_cd, rps_dt)
  VALUES (visit_cd, salesman_cd, cust_cd, visit_dt, visit, isRPS, reason_cd, rps_dt);

CREATE PROCEDURE sp_ttab_approval_ins(IN app_cd VARCHAR(50), IN salesman_cd VARCHAR(50), IN phone_no VARCHAR(50), IN spv_no VARCHAR(50), IN trans_cd VARCHAR(50), IN app_dt DATETIME, IN token INT, IN is_send_to_spv BOOLEAN, IN app_status BOOLEAN)
  INSERT INTO ttab_approval (app_cd, salesman_cd, phone_no, spv_no, trans_cd, app_dt, token, is_send_to_spv, app_status)
  VALUES (app_cd, salesman_cd, phone_no, spv_no, trans_cd, app_dt, token, is_send_to_spv, app_status);

CREATE PROCEDURE sp_ttab_transactioninfo_ins(IN doc_no VARCHAR(50), IN doc_typ VARCHAR(50), IN salesman_cd VARCHAR(50), IN cust_cd VARCHAR(50), IN latitude VARCHAR(50), IN longitude VARCHAR(50), IN checkin_option VARCHAR(50), IN cust_phone VARCHAR(50))
  INSERT INTO ttab_transactioninfo (doc_no, doc_typ, salesman_cd, cust_cd, latitude, longitude, checkin_option, cust_phone)
  VALUES (doc_no, doc_typ, salesman_cd, cust_cd, latitude, longitude, checkin_option, cust_phone);

CREATE PROCEDURE sp_tsms_outbox_ins(IN sp VARCHAR(50), IN sendTo VARCHAR(50), IN msg VARCHAR(255), IN doc_no VARCHAR(50), IN token VARCHAR(50), IN doc_typ VARCHAR(50))
  INSERT INTO tsms_outbox (sp, sendTo, msg, doc_no, token, doc_typ)
  VALUES (sp, sendTo, msg, doc_no, token, doc_typ);

-- A read that takes imei finds the device's salesman, and his salespoint, in ttab_salesman_list.

CREATE PROCEDURE sp_terror_log_ins(IN err_source VARCHAR(100), IN err_description TEXT)
  INSERT INTO terror_log (err_source, err_description) VALUES (err_source, err_description);

CREATE PROCEDURE sp_ttab_salesman_list()
  SELECT s.salesman_cd, s.salesman_nm, s.imei, s.salespoint_cd FROM ttab_salesman_list s ORDER BY s.salesman_cd;

-- The device's profile, with the app version stored for it and whether it must update.
CREATE PROCEDURE sp_ttablet_profile(IN imei VARCHAR(50))
  SELECT p.salesman_cd, p.emp_nm, p.vhc_cd, p.mobile_no, p.salespointcd, p.email, p.passwd, p.directspv_cd,
         p.mobile_no_spv, p.email_spv, p.gmail, p.passwdgmail, p.salesman_sn, p.tab_dt, p.sim_number,
         p.android_version, p.is_update
  FROM ttablet_profile p JOIN ttab_salesman_list s ON s.salesman_cd = p.salesman_cd
  WHERE s.imei = imei;

CREATE PROCEDURE sp_ttablet_profile_date_upd(IN tab_dt DATETIME, IN imei VARCHAR(50))
  UPDATE ttablet_profile p JOIN ttab_salesman_list s ON s.salesman_cd = p.salesman_cd
  SET p.tab_dt = tab_dt WHERE s.imei = imei;

CREATE PROCEDURE sp_ttab_control_get(IN imei VARCHAR(50))
  SELECT c.* FROM ttab_control c JOIN ttab_salesman_list s ON s.salespoint_cd = c.salespoint_cd
  WHERE s.imei = imei;

CREATE PROCEDURE sp_tuser_profile_tablet()
  SELECT u.* FROM tuser_profiles u ORDER BY u.usr_id;

-- Master data
CREATE PROCEDURE sp_tabletmstproduct()
  SELECT p.* FROM tmst_product p ORDER BY p.level_no, p.prod_cd;

CREATE PROCEDURE sp_tabletmstsalespoint()
  SELECT p.* FROM tmst_salespoint p ORDER BY p.salespointcd;

CREATE PROCEDURE sp_tmst_employee_gettablet(IN imei VARCHAR(50))
  SELECT e.* FROM tmst_employee e JOIN ttab_salesman_list s ON s.salespoint_cd = e.salespointcd
  WHERE s.imei = imei ORDER BY e.emp_cd;

CREATE PROCEDURE sp_tfield_value_get()
  SELECT f.* FROM tfield_value f ORDER BY f.fld_nm, f.fld_valu;

CREATE PROCEDURE sp_tmst_warehouse(IN imei VARCHAR(50))
  SELECT w.* FROM tmst_warehouse w JOIN ttab_salesman_list s ON s.salespoint_cd = w.salespointcd
  WHERE s.imei = imei ORDER BY w.whs_cd;

CREATE PROCEDURE sp_tabletmst_bank()
  SELECT b.* FROM tmst_bank b ORDER BY b.bank_cd;

CREATE PROCEDURE sp_tmst_reason_get(IN reasn_typ VARCHAR(50))
  SELECT r.* FROM tmst_reason r WHERE r.reasn_typ = reasn_typ ORDER BY r.reasn_cd;

CREATE PROCEDURE sp_ttranslater_get()
  SELECT t.* FROM ttranslater t ORDER BY t.txt_cd;

CREATE PROCEDURE sp_titem_conversion_get()
  SELECT c.* FROM titem_conversion c ORDER BY c.item_cd, c.uom_from;

CREATE PROCEDURE sp_tabletcustprice_get()
  SELECT p.* FROM tcustomertype_price p ORDER BY p.cust_typ, p.item_cd;

-- Paged downloads: skiprow rows are skipped and at most takerow returned, in the order of the codes.
-- Each count procedure returns the rows that its paged procedure pages through.
CREATE PROCEDURE sp_tabletmstitem()
  SELECT i.* FROM tmst_item i ORDER BY i.item_cd;

CREATE PROCEDURE sp_tmst_item_getbypaging(IN skiprow INT, IN takerow INT)
  SELECT i.* FROM tmst_item i ORDER BY i.item_cd LIMIT takerow OFFSET skiprow;

CREATE PROCEDURE sp_tablet_tmst_customer_get(IN imei VARCHAR(50))
  SELECT c.* FROM tmst_customer c JOIN ttab_salesman_list s ON s.salespoint_cd = c.salespointcd
  WHERE s.imei = imei ORDER BY c.cust_cd;

CREATE PROCEDURE sp_tmst_customer_getbypaging(IN imei VARCHAR(50), IN skiprow INT, IN takerow INT)
  SELECT c.* FROM tmst_customer c JOIN ttab_salesman_list s ON s.salespoint_cd = c.salespointcd
  WHERE s.imei = imei ORDER BY c.cust_cd LIMIT takerow OFFSET skiprow;

CREATE PROCEDURE sp_tabletmststock(IN imei VARCHAR(50))
  SELECT k.* FROM tmst_stock k JOIN tmst_warehouse w ON w.whs_cd = k.whs_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = w.salespointcd
  WHERE s.imei = imei ORDER BY k.whs_cd, k.item_cd;

CREATE PROCEDURE sp_tmst_stock_getbypaging(IN imei VARCHAR(50), IN skiprow INT, IN takerow INT)
  SELECT k.* FROM tmst_stock k JOIN tmst_warehouse w ON w.whs_cd = k.whs_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = w.salespointcd
  WHERE s.imei = imei ORDER BY k.whs_cd, k.item_cd LIMIT takerow OFFSET skiprow;

-- The stock on the vehicle of the device's salesman.
CREATE PROCEDURE sp_tmst_van_stock_get(IN imei VARCHAR(50))
  SELECT v.* FROM tmst_van_stock v JOIN ttablet_profile p ON p.vhc_cd = v.vhc_cd
  JOIN ttab_salesman_list s ON s.salesman_cd = p.salesman_cd
  WHERE s.imei = imei ORDER BY v.item_cd;

-- Discounts of the device's salespoint, and the lines of those discounts.
CREATE PROCEDURE sp_tablet_mstdiscount_get(IN imei VARCHAR(50))
  SELECT d.* FROM tmst_discount d JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd
  WHERE s.imei = imei ORDER BY d.disc_cd;

CREATE PROCEDURE sp_ttab_tdiscount_item_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_item l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.item_cd;

CREATE PROCEDURE sp_ttab_discount_freeitem_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_freeitem l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.item_cd;

CREATE PROCEDURE sp_ttab_discount_product_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_product l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.prod_cd;

CREATE PROCEDURE sp_ttab_tdiscount_cusgrcd_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_cusgrcd l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.cusgrcd;

CREATE PROCEDURE sp_tab_tdiscount_customer_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_customer l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.cust_cd;

CREATE PROCEDURE sp_ttab_tdiscount_custtype(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_custtype l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.cust_typ;

CREATE PROCEDURE sp_ttab_tdiscount_freeproduct(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_freeproduct l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.prod_cd;

CREATE PROCEDURE sp_ttab_tdiscount_formula_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_formula l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.min_qty;

CREATE PROCEDURE sp_ttab_discount_excluded_get(IN imei VARCHAR(50))
  SELECT l.* FROM tdiscount_excluded l JOIN tmst_discount d ON d.disc_cd = l.disc_cd
  JOIN ttab_salesman_list s ON s.salespoint_cd = d.salespointcd WHERE s.imei = imei ORDER BY l.disc_cd, l.cust_cd;

-- Price adjustments
CREATE PROCEDURE sp_tab_tadjustmentprice_cusgrcd_get()
  SELECT a.* FROM tadjustmentprice_cusgrcd a ORDER BY a.cusgrcd, a.item_cd;

CREATE PROCEDURE sp_ttab_adjustment_customer_get(IN imei VARCHAR(50))
  SELECT a.* FROM tadjustmentprice_customer a JOIN ttab_salesman_list s ON s.salespoint_cd = a.salespointcd
  WHERE s.imei = imei ORDER BY a.cust_cd, a.item_cd;

CREATE PROCEDURE sp_tadjustmentprice_custtype_get(IN imei VARCHAR(50))
  SELECT a.* FROM tadjustmentprice_custtype a JOIN ttab_salesman_list s ON s.salespoint_cd = a.salespointcd
  WHERE s.imei = imei ORDER BY a.custtype, a.item_cd;

-- Route plan. day_cd is the day of the week, 1 (Sunday) to 7 (Saturday).
CREATE PROCEDURE sp_tablet_rps_get()
  SELECT r.* FROM trps_target r ORDER BY r.emp_cd, r.trx_dt, r.sequenceno;

CREATE PROCEDURE sp_trps_target_get(IN imei VARCHAR(50), IN dt DATETIME)
  SELECT r.* FROM trps_target r JOIN ttab_salesman_list s ON s.salesman_cd = r.emp_cd
  WHERE s.imei = imei AND DATE(r.trx_dt) = DATE(dt) ORDER BY r.sequenceno;

CREATE PROCEDURE sp_tablet_trps_get(IN emp_cd VARCHAR(50), IN dttrxn DATETIME)
  SELECT r.* FROM trps r WHERE r.emp_cd = emp_cd AND r.day_cd = CAST(DAYOFWEEK(dttrxn) AS CHAR)
  ORDER BY CAST(r.sequenceno AS UNSIGNED);

-- One row a sequence number, with the customer of each day of the week in cust_cd1 to cust_cd7.
CREATE PROCEDURE sp_ttab_rps_display(IN imei VARCHAR(50))
  SELECT r.emp_cd, r.sequenceno,
         MAX(CASE WHEN r.day_cd = '1' THEN r.cust_cd END) AS cust_cd1,
         MAX(CASE WHEN r.day_cd = '2' THEN r.cust_cd END) AS cust_cd2,
         MAX(CASE WHEN r.day_cd = '3' THEN r.cust_cd END) AS cust_cd3,
         MAX(CASE WHEN r.day_cd = '4' THEN r.cust_cd END) AS cust_cd4,
         MAX(CASE WHEN r.day_cd = '5' THEN r.cust_cd END) AS cust_cd5,
         MAX(CASE WHEN r.day_cd = '6' THEN r.cust_cd END) AS cust_cd6,
         MAX(CASE WHEN r.day_cd = '7' THEN r.cust_cd END) AS cust_cd7
  FROM trps r JOIN ttab_salesman_list s ON s.salesman_cd = r.emp_cd
  WHERE s.imei = imei GROUP BY r.emp_cd, r.sequenceno ORDER BY CAST(r.sequenceno AS UNSIGNED);

CREATE PROCEDURE sp_ttab_tmst_customer_upd(IN cust_cd VARCHAR(50), IN longitude VARCHAR(50), IN latitude VARCHAR(50), IN imei VARCHAR(50))
  UPDATE tmst_customer c JOIN ttab_salesman_list s ON s.salespoint_cd = c.salespointcd
  SET c.longitude = longitude, c.latitude = latitude WHERE c.cust_cd = cust_cd AND s.imei = imei;

-- Targets and achievement of the device's salesman
CREATE PROCEDURE sp_tcolltarget_get(IN imei VARCHAR(50))
  SELECT t.* FROM tcolltarget_branch t JOIN ttab_salesman_list s ON s.salesman_cd = t.salesman_cd
  WHERE s.imei = imei ORDER BY t.target_dt;

CREATE PROCEDURE sp_tsalestargetsalespoint_get(IN imei VARCHAR(50), IN speriod VARCHAR(50))
  SELECT t.* FROM tsalestargetsalespoint t JOIN ttab_salesman_list s ON s.salesman_cd = t.salesman_cd
  WHERE s.imei = imei AND t.`period` = speriod ORDER BY t.prod_cd;

CREATE PROCEDURE sp_tabletsalestargetsp(IN `period` VARCHAR(50), IN salespointcd VARCHAR(50), IN salesman_cd VARCHAR(50))
  SELECT t.* FROM salestargetsp t
  WHERE t.`period` = `period` AND t.salespointcd = salespointcd AND t.salesman_cd = salesman_cd ORDER BY t.seqno;

-- The salesman's collection target, the payments that he collected and the returns that he took.
CREATE PROCEDURE sp_ttab_targetcollectionNpayment(IN imei VARCHAR(50))
  SELECT (SELECT COALESCE(SUM(t.totamt), 0) FROM tcolltarget_branch t WHERE t.salesman_cd = s.salesman_cd) AS targetCollectionAmt,
         (SELECT COALESCE(SUM(p.totamt), 0) FROM ttab_payment_receipt p WHERE p.salesman_cd = s.salesman_cd) AS CollectionAmt,
         (SELECT COALESCE(SUM(r.totamt), 0) FROM ttab_salesreturn r WHERE r.salesman_cd = s.salesman_cd) AS returnamt
  FROM ttab_salesman_list s WHERE s.imei = imei;

CREATE PROCEDURE sp_ttabachievement_branch_get(IN imei VARCHAR(50))
  SELECT a.* FROM tachievement_branch a JOIN ttab_salesman_list s ON s.salesman_cd = a.salesman_cd
  WHERE s.imei = imei ORDER BY a.achieved_dt;

CREATE PROCEDURE sp_titemsold_branch_get(IN imei VARCHAR(50))
  SELECT i.* FROM titemsold_branch i JOIN ttab_salesman_list s ON s.salesman_cd = i.salesman_cd
  WHERE s.imei = imei ORDER BY i.sell_dt, i.prod_cd;

-- Invoices of the device's salesman
CREATE PROCEDURE sp_ttab_tdosales_invoice(IN imei VARCHAR(50))
  SELECT i.* FROM tdosales_invoice i JOIN ttab_salesman_list s ON s.salesman_cd = i.salesman_cd
  WHERE s.imei = imei ORDER BY i.inv_no;

CREATE PROCEDURE sp_ttab_tdosales_invoice2(IN imei VARCHAR(50))
  SELECT i.* FROM tdosales_invoice2 i JOIN ttab_salesman_list s ON s.salesman_cd = i.salesman_cd
  WHERE s.imei = imei ORDER BY i.inv_no;

-- Approvals
CREATE PROCEDURE sp_tapprovalpattern_get(IN doc_typ VARCHAR(50))
  SELECT a.* FROM tapprovalpattern a WHERE a.doc_typ = doc_typ ORDER BY a.emp_cd;

CREATE PROCEDURE sp_tapprovalpattern_brn_get(IN sDocType VARCHAR(50), IN imei VARCHAR(50))
  SELECT a.* FROM tapprovalpattern_brn a JOIN ttab_salesman_list s ON s.salespoint_cd = a.salespointcd
  WHERE s.imei = imei AND a.doc_typ = sDocType ORDER BY a.emp_cd;

CREATE PROCEDURE sp_ttab_approval_control_get(IN imei VARCHAR(50))
  SELECT a.* FROM ttab_approval_control a JOIN ttab_salesman_list s ON s.salespoint_cd = a.salespoint_cd
  WHERE s.imei = imei;

CREATE PROCEDURE sp_ttab_approval_spv_upd(IN app_cd VARCHAR(50), IN is_send_to_spv BOOLEAN)
  UPDATE ttab_approval a SET a.is_send_to_spv = is_send_to_spv WHERE a.app_cd = app_cd;

CREATE PROCEDURE sp_ttab_approval_status_upd(IN app_cd VARCHAR(50), IN app_status BOOLEAN)
  UPDATE ttab_approval a SET a.app_status = app_status WHERE a.app_cd = app_cd;

-- Text messages. ids holds the caller's comma-separated message ids.
CREATE PROCEDURE sp_tsms_inbox_get(IN sp VARCHAR(50))
  SELECT m.ids, m.salespoint, m.smsfrom, m.smsmsg FROM tsms_inbox m
  WHERE m.salespoint = sp AND NOT m.is_read ORDER BY m.ids;

CREATE PROCEDURE sp_tsms_inbox_upd(IN ids VARCHAR(255), IN sp VARCHAR(50))
  UPDATE tsms_inbox m SET m.is_read = TRUE
  WHERE m.salespoint = sp AND FIND_IN_SET(m.ids, REPLACE(ids, ' ', '')) > 0;

CREATE PROCEDURE sp_checktokenexist2(IN token VARCHAR(50))
  SELECT COUNT(*) AS nCount FROM tsms_outbox o WHERE o.token = token;

CREATE PROCEDURE sp_tsalesman_traffic_ins(IN salesman_cd VARCHAR(50), IN traffic_dt DATETIME, IN traffic_time TIME,
                                          IN longitude DECIMAL(12,8), IN latitude DECIMAL(12,8))
  INSERT INTO tsalesman_traffic (salesman_cd, traffic_dt, traffic_time, longitude, latitude)
  VALUES (salesman_cd, traffic_dt, traffic_time, longitude, latitude);
