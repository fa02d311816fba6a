/*
 * Declares the contract of a WCF service. Every method here carries OperationContract, so each one
 * is exposed to remote clients, and the implementing class must supply all of them. Most
 * operations return lists of records, many keyed by an imei string and a few by paging or period
 * arguments. The void operations send single records or values to the service. The contract sets
 * no order between calls, and any state they share lives in the implementation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.SqlClient;


namespace androservice
{
    /// <summary>
    /// ServiceContract sets no Name or Namespace, so the contract uses the interface name and the
    /// WCF default namespace. Renaming the interface changes the actions that already-built clients
    /// send.
    /// </summary>
    [ServiceContract]
    public interface IService1
    {
        /// <summary>
        /// Operation names default to the method name, and message elements default to the
        /// parameter names. Renaming ltrps_display or its imei parameter breaks existing proxies
        /// even though the C# still compiles.
        /// </summary>
        [OperationContract]
        List<trps_display> ltrps_display(string imei);

        [OperationContract]
        string fn_GetAndroidVersion(string imei);


        [OperationContract]
        string fn_getversion();


        [OperationContract]
        DateTime fn_GetSystemDate(string imei);


        [OperationContract]
        List<tcolltarget_branch> lcolltarget(string imei);


        [OperationContract]
        List<tsalestargetsalespoint> ltargetsalespoint(string imei, string speriod);


        /// <summary>
        /// Void operations without IsOneWay are still request-reply. The caller blocks until the
        /// service finishes and receives any fault raised by the insert.
        /// </summary>
        [OperationContract]
        void vInsertTabDosalesInvoice(ttab_dosalesinvoice tdi);


        /// <summary>
        /// CompositeType must be serializable by WCF, like every parameter and return type in this
        /// contract. If a type cannot be serialized, that shows up at run time rather than at
        /// compile time.
        /// </summary>
        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);


        [OperationContract]
        void vInsertTabSalesorderDiscount(ttab_salesorder_discount tcod);


        [OperationContract]
        void vInsertTabCanvasorderDiscount(ttab_canvasorder_discount tcod);


        /// <summary>
        /// DoWork passes nothing either way, but as a two-way operation the client still waits for
        /// an empty reply.
        /// </summary>
        [OperationContract]
        void DoWork();

        [OperationContract]
        string ssBack();

        [OperationContract]
        List<tuser_profiles> lup(string imei);

        [OperationContract]
        List<tmst_product> lmstproduct();

        [OperationContract]
        List<tmst_salespoint> lmstsalespoint();


        /// <summary>
        /// The contract puts no range on skiprow and takerow, so zero or negative values reach the
        /// implementation unchanged.
        /// </summary>
        [OperationContract]
        List<tmst_item> lmstitem(int skiprow, int takerow);


        [OperationContract]
        string vInsertCanvasOrder(ttablet_canvasorder lcanvas);

        [OperationContract]
        double dCountItem();

        [OperationContract]
        double dCountStock(string imei);

        [OperationContract]
        double dCountCustomer(string imei);

        [OperationContract]
        List<tcustomertype_price> lcustomertypeprice();

        [OperationContract]
        List<tmst_customer> lmstcustomer(string imei, int skiprow, int takerow);

        [OperationContract]
        List<tmst_stock> lmststock(string imei, int skiprow, int takerow);

        [OperationContract]
        List<tmst_van_stock> lmstvanstock(string imei);

        [OperationContract]
        List<trps_target> lrps();

        /// <summary>
        /// lrps and lrpstarget return the same type under distinct names. WCF requires operation
        /// names to be unique within a contract, so a C# overload here would need an explicit Name
        /// on its OperationContract.
        /// </summary>
        [OperationContract]
        List<trps_target> lrpstarget(string imei, DateTime dt);

        [OperationContract]
        List<tmst_discount> lmstdiscount(string imei);

        [OperationContract]
        void vInsertSalesOrder(tsalesorder lso);

        [OperationContract]
        List<titem_conversion> litemconversion();

        [OperationContract]
        List<tdiscount_item> ldiscountitem(string imei);

        [OperationContract]
        List<tdiscount_freeitem> ldiscountfreeitem(string imei);

        [OperationContract]
        List<tdiscount_product> ldiscountproduct(string imei);

        [OperationContract]
        List<tmst_employee> lmstemployee(string imei);


        [OperationContract]
        List<tfield_value> lfieldvalue();

        [OperationContract]
        void vInsertPaymentReceipt(ttab_payment_receipt lpaymentreceipt);

        [OperationContract]
        List<tdosales_invoice> ldosalesinvoice(string imei);

        [OperationContract]
        void vInsertPaymentReceiptDtl(ttab_paymentreceipt_dtl lpay);

        [OperationContract]
        void vInsertSalesReturn(ttab_salesreturn ltabsales);

        [OperationContract]
        void vInsertSalesReturnDtl(ttab_salesreturn_dtl ltabsalesdtl);

        [OperationContract]
        void vInsertTabInternalTransferDtl(ttab_internaltransfer_dtl litd);

        [OperationContract]
        void vInsertTabInternalTransfer(ttab_internaltransfer ttrf);

        [OperationContract]
        List<tadjustmentprice_cusgrcd> ladjustment();

        /// <summary>
        /// The record and the separate imei string travel independently, so any check that they
        /// agree must happen in the implementation.
        /// </summary>
        [OperationContract]
        void vUpdateTabDate(ttablet_profile ltab, string imei);

        [OperationContract]
        void vUpdateTabMstCustomer(tmst_customer_upd lcust, string imei);

        [OperationContract]
        List<tdiscount_cusgrcd> ldisccusgrcd(string imei);

        [OperationContract]
        List<tdiscount_customer> ldisccustomer(string imei);

        [OperationContract]
        List<tdiscount_custtype> ldisccusttype(string imei);

        [OperationContract]
        List<tdiscount_freeproduct> ldiscfreeproduct(string imei);

        [OperationContract]
        List<tdiscount_formula> ldiscformula(string imei);

        [OperationContract]
        void vInsertTabCanvasDiscCash(ttab_canvasdisccash tcash);

        [OperationContract]
        void vInsertTabCanvasDiscItem(ttab_canvasdiscitem titem);

        [OperationContract]
        List<tapprovalpattern> lGetApproval(string doc_typ);

        [OperationContract]
        List<tmst_warehouse> ltmst_warehouse(string imei);

        [OperationContract]
        List<tmst_bank> ltmst_bank();

        [OperationContract]
        List<salestargetsp> lsalestargetsp(string period, string salespointcd, string salesman_cd);

        [OperationContract]
        void vInsertTabPaymentSuspense(ttab_paymentsuspense tsus);

        [OperationContract]
        List<VisitSchedule> ltranrps(string emp_cd, DateTime dttrxn);

        [OperationContract]
        List<ttablet_profile> lttablet_profile(string imei);

        [OperationContract]
        List<ttargetcollectionNpayment> lttargetcollectionNpayment(string imei);

        [OperationContract]
        List<tdosales_invoice2> ltdosales_invoice2(string imei);

        [OperationContract]
        List<tachievement_branch> lachieve(string imei);

        [OperationContract]
        List<titemsold_branch> lsold(string imei);

        [OperationContract]
        List<tmst_reason> lreason(string reasn_typ);

        [OperationContract]
        void vInsertCheckinHist(ttab_checkinhist ttabchecking);

        [OperationContract]
        bool bCheckUpdate(string imei);

        [OperationContract]
        List<ttranslater> ltranslater();

        [OperationContract]
        List<tdiscount_excluded> ldiscountexcluded(string imei);

        [OperationContract]
        List<tadjustmentprice_customer> ladjustmentcustomerprice(string imei);

        [OperationContract]
        List<tapprovalpattern_brn> lgetapprovalbranch(string sDocType, string imei);

        [OperationContract]
        void VinsertCustomerVisit(ttab_customervisit ttabcustvisit);

        [OperationContract]
        void VinsertTabApproval(ttab_approval ttabapproval);

        [OperationContract]
        void vUpdateTabApprovalSPV(ttab_approval_spv_upd ttabapproval);

        [OperationContract]
        void vUpdateTabApprovalStatus(ttab_approval_status_upd ttabapproval);

        [OperationContract]
        List<tmst_bank> lbank(string imei);

        [OperationContract]
        List<tadjustmentprice_custtype> ladjustmentcusttype(string imei);

        [OperationContract]
        void vInsertTransactionInfo(ttab_transactioninfo ttrxn);


        [OperationContract]
        List<ttab_control> ltabcontrol(string imei);


        [OperationContract]
        List<ttab_salesman_list> ltabsalesmanlist();


        [OperationContract]
        List<ttab_approval_control> ltabapprovalcontrol(string imei);


        /// <summary>
        /// All six parameters are strings, so passing two of them in swapped order compiles without
        /// error. On the wire each value is matched to its parameter name.
        /// </summary>
        [OperationContract]
        void vInsertSmsOutbox(string sp, string sendTo, string msg, string doc_no, string token, string doc_typ);

        
        [OperationContract]
        void vUpdateSmsInbox(string ids, string sp);


        /// <summary>
        /// List&lt;T&gt; results travel as serialized collections. Clients generated with default
        /// proxy settings see them as arrays unless they ask for a list type.
        /// </summary>
        [OperationContract]
        List<tsms_inbox> linbox(string sp);

    }
}
