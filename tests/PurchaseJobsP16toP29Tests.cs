/*
 * Checks how PurchaseBusinessLayer's purchase, payment, stores and report methods talk to the web
 * API, grouped into payment, stores and report test classes. Each test follows the same order.
 * First it registers a canned JSON reply with Reply for every HTTP method and route the business
 * call should hit. Then it builds a fresh PurchaseBusinessLayer with Logger() and calls it. Last,
 * it checks two things: what came back after deserialisation, and what was sent out, using Query
 * for query-string parameters, Body for the JSON body and Sent for the request address. A reply is
 * registered before the business call so that the call's request is answered by the canned JSON.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using JalteTec.BusinessLayer.DomainEntities.Reports;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Covers transit days and expiry, supplier invoices against MRRs, vendor payments, term-loan
    /// third-party payments and TDS payments; the constructor only passes the fixture on to
    /// StandInTest.
    /// </summary>
    public class PurchaseJobsP16toP29PaymentTests : StandInTest
    {
        public PurchaseJobsP16toP29PaymentTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Checks the transit grid, the expiring-PO lookup and the transit-days save, including how
        /// the grid's date argument is sent.
        /// </summary>
        [Fact]
        public void P16_POTransitDaysAndExpiry()
        {
            // The grid reply is a plain JSON array; GetTransitGridData returns List<object>, so
            // the assertions below cast each row to JObject to read Pono.
            Reply("GET", "api/Purchase/GetTransitGridData", "[{\"Pono\":\"PO-160\"},{\"Pono\":\"PO-161\"}]");
            // Both expiry rows share PO-161 but differ in IndentNo, so the assertions can check
            // that row order and every row's Pono come through unchanged.
            Reply("GET", "api/Purchase/GetPODetailsforExpiry", "[{\"Pono\":\"PO-161\",\"IndentNo\":\"IND-71\"},{\"Pono\":\"PO-161\",\"IndentNo\":\"IND-72\"}]");
            Reply("PUT", "api/Purchase/SaveTransitDays", "\"Transit days saved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());
            // A fixed date gives the query-string check a known value to compare against.
            DateTime tomorrow = new DateTime(2024, 3, 5);

            // The grid call runs inside InCulture("de-DE"), so the request is built while a
            // culture with a different date format is current.
            List<object> grid = InCulture("de-DE", () => purchase.GetTransitGridData(tomorrow));
            List<POQuantityData> expiring = purchase.GetPODetailsforExpiry("PO-161", "Road");
            string saved = purchase.SaveTransitDays(new TransitDays { TransitDaysId = 16, TransitDaysDescription = "Road" });

            Assert.Equal(new[] { "PO-160", "PO-161" }, grid.Select(row => (string)((JObject)row)["Pono"]));
            // The query value is parsed with the invariant culture, so this passes only if the
            // text sent under de-DE still reads back as the same date; TomarrowDate is the
            // parameter name the request actually carries.
            Assert.Equal(tomorrow, DateTime.Parse(Query("api/Purchase/GetTransitGridData")["TomarrowDate"], CultureInfo.InvariantCulture));
            // Order matters in Assert.Equal on sequences, so IND-71 must come before IND-72,
            // exactly as in the reply.
            Assert.Equal(new[] { "IND-71", "IND-72" }, expiring.Select(po => po.IndentNo));
            Assert.All(expiring, po => Assert.Equal("PO-161", po.Pono));
            Assert.Equal("PO-161", Query("api/Purchase/GetPODetailsforExpiry")["Pono"]);
            Assert.Equal("Road", Query("api/Purchase/GetPODetailsforExpiry")["TransitType"]);
            Assert.Equal("Transit days saved", saved);
            // Body returns JSON tokens, so the explicit (int) and (string) casts turn them into
            // values Assert.Equal can compare with the object fields set above.
            Assert.Equal(16, (int)Body("PUT", "api/Purchase/SaveTransitDays")["TransitDaysId"]);
            Assert.Equal("Road", (string)Body("PUT", "api/Purchase/SaveTransitDays")["TransitDaysDescription"]);
        }

        /// <summary>
        /// Checks the MRR list for a role and user, then saving and approving a supplier invoice.
        /// </summary>
        [Fact]
        public void P17_SupplierInvoicesAgainstMRRs()
        {
            Reply("GET", "api/Purchase/GetMRRForUser", "[{\"MRRId\":171,\"MRRNo\":\"MRR-171\"},{\"MRRId\":172,\"MRRNo\":\"MRR-172\"}]");
            Reply("POST", "api/Purchase/SaveSupplierPOInvoice", "\"Invoice SINV-17 saved\"");
            Reply("PUT", "api/Purchase/ApproveSupplierInvoice", "\"Invoice SINV-17 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The integer role and user ids are expected in the query as their decimal text, 3
            // becoming "3" and 17 becoming "17", under the names Roleid and Userid.
            List<MRRNos> mrrs = purchase.GetMRRForUser(3, 17);
            // Only Mrrno, InvoiceNo and Gstno are set, and the test reads back Mrrno and Gstno
            // from the POST body to show that set fields are sent under their property names.
            string saved = purchase.SaveSupplierPOInvoice(new SupplierPOInvoice { Mrrno = "MRR-171", InvoiceNo = "SINV-17", Gstno = "29AAA1" });
            // Approval is checked as a PUT carrying InvoiceNo, separate from the POST used for
            // saving.
            string approved = purchase.ApproveSupplierInvoice(new SupplierPOInvoice { InvoiceNo = "SINV-17" });

            Assert.Equal(new[] { 171, 172 }, mrrs.Select(m => m.MRRId));
            Assert.Equal(new[] { "MRR-171", "MRR-172" }, mrrs.Select(m => m.MRRNo));
            Assert.Equal("3", Query("api/Purchase/GetMRRForUser")["Roleid"]);
            Assert.Equal("17", Query("api/Purchase/GetMRRForUser")["Userid"]);
            Assert.Equal("Invoice SINV-17 saved", saved);
            Assert.Equal("MRR-171", (string)Body("POST", "api/Purchase/SaveSupplierPOInvoice")["Mrrno"]);
            Assert.Equal("29AAA1", (string)Body("POST", "api/Purchase/SaveSupplierPOInvoice")["Gstno"]);
            Assert.Equal("Invoice SINV-17 approved", approved);
            Assert.Equal("SINV-17", (string)Body("PUT", "api/Purchase/ApproveSupplierInvoice")["InvoiceNo"]);
        }

        /// <summary>
        /// Checks the PO list for cash payment, then saving and approving an advance payment.
        /// </summary>
        [Fact]
        public void P18_VendorPayments()
        {
            Reply("GET", "api/Purchase/GetPOForCashPayment", "[{\"PONo\":\"PO-181\"},{\"PONo\":\"PO-182\"}]");
            Reply("POST", "api/Purchase/SaveNewSupplierAdvancePayment", "\"Advance ADV-18 saved\"");
            Reply("PUT", "api/Purchase/ApproveVendorPayment", "\"Payment ADV-18 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The four string arguments are read back in order as VendorCode, VendorType, CCCode
            // and PaymentType, so the test catches any swap between these same-typed parameters.
            List<PONumbers> pos = purchase.GetPOForCashPayment("V-18", "Supplier", "CC-18", "Advance");
            string saved = purchase.SaveNewSupplierAdvancePayment(new SPPOInvoicePayment { PONumber = "PO-181", Vendorcode = "V-18" });
            // Approval is a PUT and is identified by Refno, while the save above is a POST
            // identified by PONumber.
            string approved = purchase.ApproveVendorPayment(new SPPOInvoicePayment { Refno = "ADV-18", Vendorcode = "V-18" });

            Assert.Equal(new[] { "PO-181", "PO-182" }, pos.Select(po => po.PONo));
            Assert.Equal("V-18", Query("api/Purchase/GetPOForCashPayment")["VendorCode"]);
            Assert.Equal("Supplier", Query("api/Purchase/GetPOForCashPayment")["VendorType"]);
            Assert.Equal("CC-18", Query("api/Purchase/GetPOForCashPayment")["CCCode"]);
            Assert.Equal("Advance", Query("api/Purchase/GetPOForCashPayment")["PaymentType"]);
            Assert.Equal("Advance ADV-18 saved", saved);
            Assert.Equal("PO-181", (string)Body("POST", "api/Purchase/SaveNewSupplierAdvancePayment")["PONumber"]);
            Assert.Equal("Payment ADV-18 approved", approved);
            Assert.Equal("ADV-18", (string)Body("PUT", "api/Purchase/ApproveVendorPayment")["Refno"]);
        }

        /// <summary>
        /// Checks the term-loan list, the agencies for one loan and saving an invoice payment made
        /// through a third party.
        /// </summary>
        [Fact]
        public void P19_VendorInvoicePaymentThroughTermLoans()
        {
            Reply("GET", "api/Purchase/GetTermloanForPayment", "[{\"TermLoanId\":191,\"LoanNumber\":\"TL-191\"},{\"TermLoanId\":192,\"LoanNumber\":\"TL-192\"}]");
            Reply("GET", "api/Purchase/GetAgencybyTermloan", "[{\"Loanno\":\"TL-191\",\"AgencyCode\":\"AG-191\"},{\"Loanno\":\"TL-191\",\"AgencyCode\":\"AG-192\"}]");
            Reply("POST", "api/Purchase/SaveInvThirdPartyPayment", "\"Third party payment TP-19 saved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // GetTermloanForPayment takes no arguments; the assertion on PathAndQuery below
            // expects the bare route with no query string at all.
            List<TLLoans> loans = purchase.GetTermloanForPayment();
            // The loan number goes out as the Loanno query parameter, and both reply rows carry
            // that same Loanno, which the Assert.All check then requires.
            List<TLAgency> agencies = purchase.GetAgencybyTermloan("TL-191");
            // Both InvNumber and Vendorcode are read back from the POST body.
            string saved = purchase.SaveInvThirdPartyPayment(new SPPOInvoicePayment { InvNumber = "SINV-19", Vendorcode = "V-19" });

            Assert.Equal(new[] { 191, 192 }, loans.Select(l => l.TermLoanId));
            Assert.Equal(new[] { "TL-191", "TL-192" }, loans.Select(l => l.LoanNumber));
            Assert.Equal("api/Purchase/GetTermloanForPayment", Sent("GET", "api/Purchase/GetTermloanForPayment").PathAndQuery);
            Assert.Equal(new[] { "AG-191", "AG-192" }, agencies.Select(a => a.AgencyCode));
            Assert.All(agencies, a => Assert.Equal("TL-191", a.Loanno));
            Assert.Equal("TL-191", Query("api/Purchase/GetAgencybyTermloan")["Loanno"]);
            Assert.Equal("Third party payment TP-19 saved", saved);
            Assert.Equal("SINV-19", (string)Body("POST", "api/Purchase/SaveInvThirdPartyPayment")["InvNumber"]);
            Assert.Equal("V-19", (string)Body("POST", "api/Purchase/SaveInvThirdPartyPayment")["Vendorcode"]);
        }

        /// <summary>
        /// Checks TDS payments awaiting verification for a role, then saving and approving a TDS
        /// payment.
        /// </summary>
        [Fact]
        public void P20_TDSPayments()
        {
            Reply("GET", "api/Purchase/GetVerificationTDSPayment", "[{\"VendorTDSPaymentId\":201,\"Transactionno\":\"TDS-201\"},{\"VendorTDSPaymentId\":202,\"Transactionno\":\"TDS-202\"}]");
            Reply("POST", "api/Purchase/SaveTDSPayment", "\"TDS payment TDS-203 saved\"");
            Reply("PUT", "api/Purchase/ApproveTDSPayment", "\"TDS payment TDS-201 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The role id 5 must reach the query as the text "5" under Roleid.
            List<VendorTDSPayment> pending = purchase.GetVerificationTDSPayment(5);
            // Saving uses a new id, 203, and approval below uses a listed one, 201, so each body
            // check can tell the two requests apart by their values.
            string saved = purchase.SaveTDSPayment(new VendorTDSPayment { VendorTDSPaymentId = 203, Transactionno = "TDS-203" });
            string approved = purchase.ApproveTDSPayment(new VendorTDSPayment { VendorTDSPaymentId = 201, Transactionno = "TDS-201" });

            Assert.Equal(new[] { 201, 202 }, pending.Select(p => p.VendorTDSPaymentId));
            Assert.Equal(new[] { "TDS-201", "TDS-202" }, pending.Select(p => p.Transactionno));
            Assert.Equal("5", Query("api/Purchase/GetVerificationTDSPayment")["Roleid"]);
            Assert.Equal("TDS payment TDS-203 saved", saved);
            Assert.Equal(203, (int)Body("POST", "api/Purchase/SaveTDSPayment")["VendorTDSPaymentId"]);
            Assert.Equal("TDS-203", (string)Body("POST", "api/Purchase/SaveTDSPayment")["Transactionno"]);
            Assert.Equal("TDS payment TDS-201 approved", approved);
            Assert.Equal("TDS-201", (string)Body("PUT", "api/Purchase/ApproveTDSPayment")["Transactionno"]);
        }
    }

    /// <summary>
    /// Covers lost or damaged items, daily material issues, the stock report and employee asset
    /// allocation; the constructor only passes the fixture on.
    /// </summary>
    public class PurchaseJobsP16toP29StoresTests : StandInTest
    {
        public PurchaseJobsP16toP29StoresTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Checks listing lost or damaged items for a cost centre, reporting one item and approving
        /// a batch by reference.
        /// </summary>
        [Fact]
        public void P21_LostOrDamagedItems()
        {
            // Amount is the JSON number 120.5 in the first row and the whole number 80 in the
            // second, so deserialisation has to handle both forms.
            Reply("GET", "api/Purchase/GetLostOrDamageItem", "[{\"id\":211,\"itemcode\":\"IT-211\",\"Amount\":120.5},{\"id\":212,\"itemcode\":\"IT-212\",\"Amount\":80}]");
            Reply("POST", "api/Purchase/InsertLostorDamageSingleItem", "\"Item IT-211 reported\"");
            Reply("PUT", "api/Purchase/ApproveLostDamagedItems", "\"LD-21 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The cost-centre code is expected in the query as CCCode.
            List<LostOrDamageItem> items = purchase.GetLostOrDamageItem("CC-21");
            // Lost is a string property, so the body must carry "2" as text, which the cast to
            // string below checks.
            string reported = purchase.InsertLostorDamageSingleItem(new LostOrDamageItem { id = 211, itemcode = "IT-211", Lost = "2" });
            // Approval takes a LostDamagedData rather than a LostOrDamageItem; both its Refno and
            // its integer Roleid, 4, are read back from the PUT body.
            string approved = purchase.ApproveLostDamagedItems(new LostDamagedData { Refno = "LD-21", Roleid = 4 });

            Assert.Equal(new[] { 211, 212 }, items.Select(i => i.id));
            Assert.Equal(new[] { "IT-211", "IT-212" }, items.Select(i => i.itemcode));
            // 120.5m is a decimal literal, so this passes only if the JSON number 120.5 lands in
            // Amount with no rounding.
            Assert.Equal(120.5m, items[0].Amount);
            Assert.Equal("CC-21", Query("api/Purchase/GetLostOrDamageItem")["CCCode"]);
            Assert.Equal("Item IT-211 reported", reported);
            Assert.Equal("IT-211", (string)Body("POST", "api/Purchase/InsertLostorDamageSingleItem")["itemcode"]);
            Assert.Equal("2", (string)Body("POST", "api/Purchase/InsertLostorDamageSingleItem")["Lost"]);
            Assert.Equal("LD-21 approved", approved);
            Assert.Equal("LD-21", (string)Body("PUT", "api/Purchase/ApproveLostDamagedItems")["Refno"]);
            Assert.Equal(4, (int)Body("PUT", "api/Purchase/ApproveLostDamagedItems")["Roleid"]);
        }

        /// <summary>
        /// Checks the daily-issue verification grid, saving issue items and approving an issue.
        /// </summary>
        [Fact]
        public void P22_DailyMaterialIssues()
        {
            Reply("GET", "api/Purchase/VerifyDailyIssueGrid", "[{\"Tranno\":\"DI-221\",\"CCCode\":\"CC-22\"},{\"Tranno\":\"DI-222\",\"CCCode\":\"CC-23\"}]");
            Reply("POST", "api/Purchase/SaveDailyIssueItems", "\"Issue DI-223 saved\"");
            Reply("PUT", "api/Purchase/ApproveDailyIssue", "\"Issue DI-221 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // All three arguments are strings and are read back in order as Roleid, Created and
            // Userid, so swapping any two would fail the query checks.
            List<DailyIssue> pending = purchase.VerifyDailyIssueGrid("4", "asha", "12");
            // Qty is a string on DailyIssue, so the body carries "3" as text.
            string saved = purchase.SaveDailyIssueItems(new DailyIssue { CCCode = "CC-22", ItemCode = "IT-22", Qty = "3" });
            // Approval sends Tranno in a PUT; Status is set too, but only Tranno is checked in the
            // body.
            string approved = purchase.ApproveDailyIssue(new DailyIssue { Tranno = "DI-221", Status = "Approved" });

            Assert.Equal(new[] { "DI-221", "DI-222" }, pending.Select(d => d.Tranno));
            Assert.Equal(new[] { "CC-22", "CC-23" }, pending.Select(d => d.CCCode));
            Assert.Equal("4", Query("api/Purchase/VerifyDailyIssueGrid")["Roleid"]);
            Assert.Equal("asha", Query("api/Purchase/VerifyDailyIssueGrid")["Created"]);
            Assert.Equal("12", Query("api/Purchase/VerifyDailyIssueGrid")["Userid"]);
            Assert.Equal("Issue DI-223 saved", saved);
            Assert.Equal("IT-22", (string)Body("POST", "api/Purchase/SaveDailyIssueItems")["ItemCode"]);
            Assert.Equal("3", (string)Body("POST", "api/Purchase/SaveDailyIssueItems")["Qty"]);
            Assert.Equal("Issue DI-221 approved", approved);
            Assert.Equal("DI-221", (string)Body("PUT", "api/Purchase/ApproveDailyIssue")["Tranno"]);
        }

        /// <summary>
        /// Checks the cost-centre list for the stock report and the item grid for one centre; both
        /// calls are GETs only.
        /// </summary>
        [Fact]
        public void P23_StockReport()
        {
            Reply("GET", "api/Purchase/GetStockCostCenterCodes", "[{\"CCID\":\"CC-231\",\"CCVAL\":\"Depot\"},{\"CCID\":\"CC-232\",\"CCVAL\":\"Site\"}]");
            Reply("GET", "api/Purchase/ViewItemsGrid", "[{\"Itemcode\":\"IT-231\",\"Qty\":\"10\",\"TotalValue\":\"250\"},{\"Itemcode\":\"IT-232\",\"Qty\":\"4\",\"TotalValue\":\"60\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The user and role arguments go out under the short names UID and RID, in that order.
            List<ItemStockCostCenters> centres = purchase.GetStockCostCenterCodes("12", "4");
            // The cost centre and category go out as CCode and Cat; Qty and TotalValue are strings
            // in the reply, so they are compared as text.
            List<ItemStockReport> stock = purchase.ViewItemsGrid("CC-231", "7");

            Assert.Equal(new[] { "CC-231", "CC-232" }, centres.Select(c => c.CCID));
            Assert.Equal(new[] { "Depot", "Site" }, centres.Select(c => c.CCVAL));
            Assert.Equal("12", Query("api/Purchase/GetStockCostCenterCodes")["UID"]);
            Assert.Equal("4", Query("api/Purchase/GetStockCostCenterCodes")["RID"]);
            Assert.Equal(new[] { "IT-231", "IT-232" }, stock.Select(s => s.Itemcode));
            Assert.Equal(new[] { "250", "60" }, stock.Select(s => s.TotalValue));
            Assert.Equal("CC-231", Query("api/Purchase/ViewItemsGrid")["CCode"]);
            Assert.Equal("7", Query("api/Purchase/ViewItemsGrid")["Cat"]);
        }

        /// <summary>
        /// Checks the asset allocation verification grid, saving a de-allocation and approving an
        /// allocation.
        /// </summary>
        [Fact]
        public void P24_EmployeeAssetAllocation()
        {
            Reply("GET", "api/Purchase/VerifyEmployeeAssetAllocationGrid", "[{\"AllocationRefno\":\"AL-241\",\"Employeeid\":\"E-24\"},{\"AllocationRefno\":\"AL-242\",\"Employeeid\":\"E-25\"}]");
            Reply("POST", "api/Purchase/SaveEmployeeAssetsDeAllocation", "\"De-allocation DA-24 saved\"");
            Reply("PUT", "api/Purchase/ApproveAssetAllocation", "\"Allocation AL-241 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The arguments are read back in the same order and under the same names as the
            // daily-issue grid: Roleid, Created and Userid.
            List<EmployeeAssetAllocation> pending = purchase.VerifyEmployeeAssetAllocationGrid("4", "asha", "12");
            // Of the three fields set, only EmpRefno and ItemCode are checked in the POST body.
            string saved = purchase.SaveEmployeeAssetsDeAllocation(new EmployeeAssetAllocation { EmpRefno = "E-24", ItemCode = "IT-24", DeAllocationRemarks = "returned" });
            string approved = purchase.ApproveAssetAllocation(new EmployeeAssetAllocation { AllocationRefno = "AL-241", Appstatus = "Approved" });

            Assert.Equal(new[] { "AL-241", "AL-242" }, pending.Select(a => a.AllocationRefno));
            Assert.Equal(new[] { "E-24", "E-25" }, pending.Select(a => a.Employeeid));
            Assert.Equal("4", Query("api/Purchase/VerifyEmployeeAssetAllocationGrid")["Roleid"]);
            Assert.Equal("asha", Query("api/Purchase/VerifyEmployeeAssetAllocationGrid")["Created"]);
            Assert.Equal("12", Query("api/Purchase/VerifyEmployeeAssetAllocationGrid")["Userid"]);
            Assert.Equal("De-allocation DA-24 saved", saved);
            Assert.Equal("E-24", (string)Body("POST", "api/Purchase/SaveEmployeeAssetsDeAllocation")["EmpRefno"]);
            Assert.Equal("IT-24", (string)Body("POST", "api/Purchase/SaveEmployeeAssetsDeAllocation")["ItemCode"]);
            Assert.Equal("Allocation AL-241 approved", approved);
            Assert.Equal("AL-241", (string)Body("PUT", "api/Purchase/ApproveAssetAllocation")["AllocationRefno"]);
        }
    }

    /// <summary>
    /// Covers vendor invoice, TDS, GST, bank statement and cash voucher reports; every call here is
    /// a GET, so the checks are on query strings and deserialised rows.
    /// </summary>
    public class PurchaseJobsP16toP29ReportTests : StandInTest
    {
        public PurchaseJobsP16toP29ReportTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Checks the vendor list by type and the supplier invoice summary, which comes back as one
        /// object holding a nested list.
        /// </summary>
        [Fact]
        public void P25_VendorInvoiceReports()
        {
            Reply("GET", "api/Reports/GetVendorsbyType", "[{\"VendorCode\":\"V-251\"},{\"VendorCode\":\"V-252\"}]");
            // Unlike the other replies, this one is a single JSON object whose SupplierInvoiceList
            // holds the invoice rows, and SameState is a JSON boolean.
            Reply("GET", "api/Reports/GetSupplierInvoiceSummary", "{\"VendorCode\":\"V-251\",\"SameState\":true,\"SupplierInvoiceList\":[{\"InvoiceNo\":\"SINV-251\",\"MRRNo\":\"MRR-251\",\"NetAmount\":1180.5},{\"InvoiceNo\":\"SINV-252\",\"MRRNo\":\"MRR-252\",\"NetAmount\":590}]}");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            List<Vendor> vendors = purchase.GetVendorsbyType("Supplier");
            // Of the nine string arguments, the query checks below cover VendorCode, CCCode, PONo,
            // Year, MRRNo and VendorGST; the vendor type, invoice number and the first GST number
            // are not asserted.
            VendorInvoiceReport summary = purchase.GetSupplierInvoiceSummary("V-251", "Supplier", "CC-25", "PO-25", "2024-25", "SINV-251", "MRR-251", "29AAA1", "29BBB2");

            Assert.Equal(new[] { "V-251", "V-252" }, vendors.Select(v => v.VendorCode));
            Assert.Equal("Supplier", Query("api/Reports/GetVendorsbyType")["VendorType"]);
            Assert.Equal("V-251", summary.VendorCode);
            Assert.True(summary.SameState);
            Assert.Equal(new[] { "SINV-251", "SINV-252" }, summary.SupplierInvoiceList.Select(i => i.InvoiceNo));
            // The net amounts are decimals, so 1180.5 and 590 must come through exactly and in
            // reply order.
            Assert.Equal(new[] { 1180.5m, 590m }, summary.SupplierInvoiceList.Select(i => i.NetAmount));
            // The query collection is read once and reused for the checks that follow.
            System.Collections.Specialized.NameValueCollection query = Query("api/Reports/GetSupplierInvoiceSummary");
            Assert.Equal("V-251", query["VendorCode"]);
            Assert.Equal("CC-25", query["CCCode"]);
            Assert.Equal("PO-25", query["PONo"]);
            Assert.Equal("2024-25", query["Year"]);
            Assert.Equal("MRR-251", query["MRRNo"]);
            Assert.Equal("29BBB2", query["VendorGST"]);
        }

        /// <summary>
        /// Checks the TDS cost-centre list and the TDS detailed report, which is a single object
        /// rather than a list.
        /// </summary>
        [Fact]
        public void P26_TDSReport()
        {
            Reply("GET", "api/Purchase/GetTDSCostCenterCodes", "[{\"CCID\":\"CC-261\",\"CCVAL\":\"Head office\"},{\"CCID\":\"CC-262\",\"CCVAL\":\"Plant\"}]");
            Reply("GET", "api/Purchase/TDSDetailedReport", "{\"CCVal\":\"CC-261\",\"Catid\":\"3\",\"ItSdca\":\"S-26\"}");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The user and role arguments go out as UID and RID, the same names the stock report
            // uses.
            List<TDSCostCenters> centres = purchase.GetTDSCostCenterCodes("12", "4");
            // The six arguments map to CCVal, Catid, FromDate, ToDate, Type and ItSdca; the date
            // strings are expected in the query exactly as passed, with no reformatting.
            TDSReportData report = purchase.TDSDetailedReport("CC-261", "3", "01-04-2024", "31-03-2025", "Vendor", "S-26");

            Assert.Equal(new[] { "CC-261", "CC-262" }, centres.Select(c => c.CCID));
            Assert.Equal(new[] { "Head office", "Plant" }, centres.Select(c => c.CCVAL));
            Assert.Equal("12", Query("api/Purchase/GetTDSCostCenterCodes")["UID"]);
            Assert.Equal("4", Query("api/Purchase/GetTDSCostCenterCodes")["RID"]);
            Assert.Equal("CC-261", report.CCVal);
            Assert.Equal("S-26", report.ItSdca);
            System.Collections.Specialized.NameValueCollection query = Query("api/Purchase/TDSDetailedReport");
            Assert.Equal("CC-261", query["CCVal"]);
            Assert.Equal("3", query["Catid"]);
            Assert.Equal("01-04-2024", query["FromDate"]);
            Assert.Equal("31-03-2025", query["ToDate"]);
            Assert.Equal("Vendor", query["Type"]);
            Assert.Equal("S-26", query["ItSdca"]);
        }

        /// <summary>
        /// Checks the GST number list and the GST detailed report for a date range, a type and one
        /// GST number.
        /// </summary>
        [Fact]
        public void P27_GSTReport()
        {
            Reply("GET", "api/Purchase/GetGSTNos", "[{\"GSTID\":\"1\",\"GSTText\":\"29AAA1\"},{\"GSTID\":\"2\",\"GSTText\":\"33CCC3\"}]");
            // The two rows carry different invoice fields, a client invoice in the first and a
            // vendor invoice in the second, so each is checked by position for its own field, plus
            // the GovtIGST they share.
            Reply("GET", "api/Purchase/GSTDetailedReport", "[{\"ClientInvoiceNo\":\"CINV-271\",\"GovtIGST\":\"180\"},{\"VendorInvoiceNo\":\"SINV-272\",\"GovtIGST\":\"90\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            List<GSTNo> gstNos = purchase.GetGSTNos();
            List<GSTReport> rows = purchase.GSTDetailedReport("01-04-2024", "30-06-2024", "Client", "29AAA1");

            Assert.Equal(new[] { "1", "2" }, gstNos.Select(g => g.GSTID));
            Assert.Equal(new[] { "29AAA1", "33CCC3" }, gstNos.Select(g => g.GSTText));
            // GetGSTNos takes no arguments, so the request is expected to be the bare route with
            // no query string.
            Assert.Equal("api/Purchase/GetGSTNos", Sent("GET", "api/Purchase/GetGSTNos").PathAndQuery);
            Assert.Equal("CINV-271", rows[0].ClientInvoiceNo);
            Assert.Equal("SINV-272", rows[1].VendorInvoiceNo);
            Assert.Equal(new[] { "180", "90" }, rows.Select(r => r.GovtIGST));
            System.Collections.Specialized.NameValueCollection query = Query("api/Purchase/GSTDetailedReport");
            Assert.Equal("01-04-2024", query["FromDate"]);
            Assert.Equal("30-06-2024", query["ToDate"]);
            Assert.Equal("Client", query["Type"]);
            Assert.Equal("29AAA1", query["Gst"]);
        }

        /// <summary>
        /// Checks the bank list and a bank statement for one bank over a date range.
        /// </summary>
        [Fact]
        public void P28_BankStatement()
        {
            Reply("GET", "api/Purchase/GetBanks", "[{\"Bankid\":\"B-281\",\"BankVal\":\"City bank\"},{\"Bankid\":\"B-282\",\"BankVal\":\"Union bank\"}]");
            // Deposit appears only in the first row and WithDraw only in the second; the
            // assertions rely only on TranNo and Balance, which are present in both.
            Reply("GET", "api/Purchase/ViewBankStatementGrid", "[{\"TranNo\":\"TR-281\",\"Deposit\":\"500\",\"Balance\":\"1500\"},{\"TranNo\":\"TR-282\",\"WithDraw\":\"200\",\"Balance\":\"1300\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            List<Banks> banks = purchase.GetBanks();
            // The bank argument goes out under the name BankVal, with the two date strings passed
            // through unchanged as FromDate and ToDate.
            List<BankStatement> statement = purchase.ViewBankStatementGrid("B-281", "01-04-2024", "30-04-2024");

            Assert.Equal(new[] { "B-281", "B-282" }, banks.Select(b => b.Bankid));
            Assert.Equal(new[] { "City bank", "Union bank" }, banks.Select(b => b.BankVal));
            // GetBanks takes no arguments, so only the bare route is expected.
            Assert.Equal("api/Purchase/GetBanks", Sent("GET", "api/Purchase/GetBanks").PathAndQuery);
            Assert.Equal(new[] { "TR-281", "TR-282" }, statement.Select(s => s.TranNo));
            Assert.Equal(new[] { "1500", "1300" }, statement.Select(s => s.Balance));
            Assert.Equal("B-281", Query("api/Purchase/ViewBankStatementGrid")["BankVal"]);
            Assert.Equal("01-04-2024", Query("api/Purchase/ViewBankStatementGrid")["FromDate"]);
            Assert.Equal("30-04-2024", Query("api/Purchase/ViewBankStatementGrid")["ToDate"]);
        }

        /// <summary>
        /// Checks the cash-voucher cost-centre list and the voucher grid for one centre and a date
        /// range.
        /// </summary>
        [Fact]
        public void P29_CashVoucherReport()
        {
            Reply("GET", "api/Purchase/GetCashvoucherCCs", "[{\"CCid\":\"CC-291\",\"CCVal\":\"Store\"},{\"CCid\":\"CC-292\",\"CCVal\":\"Yard\"}]");
            Reply("GET", "api/Purchase/CashVoucherReportGrid", "[{\"VoucherCode\":\"CV-291\",\"Amount\":\"750\"},{\"VoucherCode\":\"CV-292\",\"Amount\":\"125\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            List<CVCCCodes> centres = purchase.GetCashvoucherCCs();
            // The cost centre goes out as CCVal, with FromDate and ToDate sent as the exact
            // strings given.
            List<CashVoucher> vouchers = purchase.CashVoucherReportGrid("CC-291", "01-05-2024", "31-05-2024");

            Assert.Equal(new[] { "CC-291", "CC-292" }, centres.Select(c => c.CCid));
            Assert.Equal(new[] { "Store", "Yard" }, centres.Select(c => c.CCVal));
            // GetCashvoucherCCs takes no arguments, so the request must carry no query string.
            Assert.Equal("api/Purchase/GetCashvoucherCCs", Sent("GET", "api/Purchase/GetCashvoucherCCs").PathAndQuery);
            Assert.Equal(new[] { "CV-291", "CV-292" }, vouchers.Select(v => v.VoucherCode));
            Assert.Equal(new[] { "750", "125" }, vouchers.Select(v => v.Amount));
            Assert.Equal("CC-291", Query("api/Purchase/CashVoucherReportGrid")["CCVal"]);
            Assert.Equal("01-05-2024", Query("api/Purchase/CashVoucherReportGrid")["FromDate"]);
            Assert.Equal("31-05-2024", Query("api/Purchase/CashVoucherReportGrid")["ToDate"]);
        }
    }
}
