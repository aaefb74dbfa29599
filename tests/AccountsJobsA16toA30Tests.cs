/*
 * Covers the later AccountsBusinessLayer jobs, numbered A16 to A30: DCA budget amendments, budget
 * and client invoice reports, clients and sub-clients, client purchase orders, invoices and
 * receipts, and general and cash payments. Each test registers canned replies, makes up to three
 * business calls and then checks the deserialized results, the query keys and the request bodies.
 * Two tests run a call under the de-DE culture through InCulture, to pin that decimals and dates
 * are written into the query in culture-independent form. Sequences are compared through LINQ
 * Select, so Assert.Equal checks both count and order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using Xunit;

namespace BackEnd.Tests
{
    public class AccountsJobsA16toA30Tests : StandInTest
    {
        public AccountsJobsA16toA30Tests(StandInFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void A16_DCABudgetAmendments()
        {
            // The reply carries both DCAID and DCACode, and both are projected below, so a
            // mismatch in either property name would show.
            Reply("GET", "api/Accounts/GetUnAmendedDCAByCCID", "[{\"DCAID\":11,\"DCACode\":\"DCA-11\"},{\"DCAID\":12,\"DCACode\":\"DCA-12\"}]");
            Reply("POST", "api/Accounts/SaveSingleDCAAmendBudget", "\"Amendment for CC-160 saved\"");
            Reply("PUT", "api/Accounts/ApproveDCABudgetAmend", "\"Amendment for CC-161 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<DCA> dcas = accounts.GetUnAmendedDCAByCCID("CC-160", "Performing", "Civil", "2023-24");
            string saved = accounts.SaveSingleDCAAmendBudget(new AmendDCABudget { CCCode = "CC-160" });
            // The approval uses a different code from the save, so each body check can pass only
            // on the object given to its own call.
            string approved = accounts.ApproveDCABudgetAmend(new AmendDCABudget { CCCode = "CC-161" });

            Assert.Equal(new[] { "DCA-11", "DCA-12" }, dcas.Select(d => d.DCACode));
            Assert.Equal(new[] { 11, 12 }, dcas.Select(d => d.DCAID));
            var query = Query("api/Accounts/GetUnAmendedDCAByCCID");
            // Gathering the four query values into one array checks the whole argument-to-key
            // mapping in one assertion. CCCode, CCtype, SubType and FnYear take the arguments in
            // call order, and CCtype keeps its lowercase t.
            Assert.Equal(new[] { "CC-160", "Performing", "Civil", "2023-24" }, new[] { query["CCCode"], query["CCtype"], query["SubType"], query["FnYear"] });
            Assert.Equal("Amendment for CC-160 saved", saved);
            Assert.Equal("CC-160", (string)Body("POST", "api/Accounts/SaveSingleDCAAmendBudget")["CCCode"]);
            Assert.Equal("Amendment for CC-161 approved", approved);
            Assert.Equal("CC-161", (string)Body("PUT", "api/Accounts/ApproveDCABudgetAmend")["CCCode"]);
        }

        [Fact]
        public void A17_BudgetReports()
        {
            Reply("GET", "api/Accounts/GetCostCentersbyType", "[{\"CC_Id\":1,\"CC_Code\":\"CC-171\",\"CC_Name\":\"Dam\"},{\"CC_Id\":2,\"CC_Code\":\"CC-172\",\"CC_Name\":\"Canal\"}]");
            // TotalDebit is 1200.5 in one item and the integer 800 in the other. Both must
            // deserialize into decimals, compared below as 1200.5m and 800m.
            Reply("GET", "api/Accounts/GetDCABudgetDetailedSummary", "[{\"DCACode\":\"DCA-17\",\"Description\":\"Cement\",\"TotalDebit\":1200.5},{\"DCACode\":\"DCA-17\",\"Description\":\"Steel\",\"TotalDebit\":800}]");
            // This reply is an object, not an array, holding two lists. InvoiceStatusDetails has
            // numeric Status values, and InvoiceAndBudgetConsumed has a single item whose
            // consumption figure stays a string such as "64%".
            Reply("GET", "api/Accounts/GetCCInvoiceSummary", "{\"InvoiceStatusDetails\":[{\"Rowno\":1,\"Description\":\"Raised\",\"Status\":4000},{\"Rowno\":2,\"Description\":\"Received\",\"Status\":2500}],\"InvoiceAndBudgetConsumed\":[{\"Desc\":\"Budget\",\"ProjectbudgetCunsumption\":\"64%\"}]}");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<CostCenter> centres = accounts.GetCostCentersbyType("Performing", "Civil");
            // GetDCABudgetDetailedSummary takes six strings, mapped in order to Role, CCType,
            // CCCode, DCACode, Year and Year1. The two year keys differ only by the trailing 1.
            List<BudgetReportDCASummary> summary = accounts.GetDCABudgetDetailedSummary("Chairman", "Performing", "CC-171", "DCA-17", "2023-24", "2024-25");
            // InCulture runs the call under de-DE, where the decimal separator is a comma. The
            // final check expects "5000.5", so the two decimals must be formatted with the
            // invariant culture; culture-sensitive formatting would send "5000,5".
            BudgetReportInvoiceData invoices = InCulture("de-DE", () => accounts.GetCCInvoiceSummary("CC-171", 5000.5m, 3200m));

            Assert.Equal(new[] { "CC-171", "CC-172" }, centres.Select(c => c.CC_Code));
            Assert.Equal("Canal", centres[1].CC_Name);
            Assert.Equal(new[] { "Performing", "Civil" }, new[] { Query("api/Accounts/GetCostCentersbyType")["CCType"], Query("api/Accounts/GetCostCentersbyType")["SubType"] });
            Assert.Equal(new[] { "Cement", "Steel" }, summary.Select(s => s.Description));
            Assert.Equal(new[] { 1200.5m, 800m }, summary.Select(s => s.TotalDebit));
            var query = Query("api/Accounts/GetDCABudgetDetailedSummary");
            Assert.Equal(new[] { "Chairman", "Performing", "CC-171", "DCA-17", "2023-24", "2024-25" },
                new[] { query["Role"], query["CCType"], query["CCCode"], query["DCACode"], query["Year"], query["Year1"] });
            Assert.Equal(new[] { 4000m, 2500m }, invoices.InvoiceStatusDetails.Select(s => s.Status));
            Assert.Equal("64%", invoices.InvoiceAndBudgetConsumed.Single().ProjectbudgetCunsumption);
            query = Query("api/Accounts/GetCCInvoiceSummary");
            // 3200m has no fractional digits, so its invariant text is "3200". A decimal written
            // as 3200.0m keeps its scale and would print "3200.0", failing this check.
            Assert.Equal(new[] { "CC-171", "5000.5", "3200" }, new[] { query["CCCode"], query["TotalDCABudget"], query["TotalCosumedDCABudget"] });
        }

        [Fact]
        public void A18_Clients()
        {
            Reply("GET", "api/Accounts/GetTaxesForClient", "[{\"State_Id\":29,\"State\":\"Karnataka\",\"TaxNo\":\"29AAACL1810A1Z5\"},{\"State_Id\":36,\"State\":\"Telangana\",\"TaxNo\":\"36AAACL1810A1Z2\"}]");
            Reply("POST", "api/Accounts/SaveNewClient", "\"Client CL-180 saved\"");
            Reply("PUT", "api/Accounts/ApproveClient", "\"Client CL-181 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetTaxesForClient sends its code under the lowercase key clientcode, unlike the
            // ClientCode body field used by the save and approve calls below.
            List<ClientTax> taxes = accounts.GetTaxesForClient("CL-181");
            // SaveNewClientDetails calls the SaveNewClient route, so renaming either the method or
            // the route must keep this mapping.
            string saved = accounts.SaveNewClientDetails(new AddClient { ClientCode = "CL-180" });
            string approved = accounts.ApproveClient(new AddClient { ClientCode = "CL-181" });

            Assert.Equal(new[] { "29AAACL1810A1Z5", "36AAACL1810A1Z2" }, taxes.Select(t => t.TaxNo));
            // State_Id is checked as ints alongside the TaxNo strings, so both the numeric and the
            // text fields of ClientTax must deserialize.
            Assert.Equal(new[] { 29, 36 }, taxes.Select(t => t.State_Id));
            Assert.Equal("CL-181", Query("api/Accounts/GetTaxesForClient")["clientcode"]);
            Assert.Equal("Client CL-180 saved", saved);
            Assert.Equal("CL-180", (string)Body("POST", "api/Accounts/SaveNewClient")["ClientCode"]);
            Assert.Equal("Client CL-181 approved", approved);
            Assert.Equal("CL-181", (string)Body("PUT", "api/Accounts/ApproveClient")["ClientCode"]);
        }

        [Fact]
        public void A19_SubClients()
        {
            Reply("GET", "api/Accounts/GetSubClientDtails", "[{\"SubClientCode\":\"SC-191\"},{\"SubClientCode\":\"SC-192\"}]");
            Reply("POST", "api/Accounts/SaveNewSubClient", "\"Sub-client SC-193 saved\"");
            Reply("PUT", "api/Accounts/ApproveSubClient", "\"Sub-client SC-191 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetSubClientDtails sends the client code as ClientCode and the sub-client code as
            // Subclient, and its route keeps the method's spelling.
            List<AddSubClient> subClients = accounts.GetSubClientDtails("CL-190", "SC-191");
            string saved = accounts.SaveNewSubClient(new AddSubClient { SubClientCode = "SC-193" });
            string approved = accounts.ApproveSubClient(new AddSubClient { SubClientCode = "SC-191" });

            Assert.Equal(new[] { "SC-191", "SC-192" }, subClients.Select(s => s.SubClientCode));
            var query = Query("api/Accounts/GetSubClientDtails");
            Assert.Equal(new[] { "CL-190", "SC-191" }, new[] { query["ClientCode"], query["Subclient"] });
            Assert.Equal("Sub-client SC-193 saved", saved);
            Assert.Equal("SC-193", (string)Body("POST", "api/Accounts/SaveNewSubClient")["SubClientCode"]);
            Assert.Equal("Sub-client SC-191 approved", approved);
            Assert.Equal("SC-191", (string)Body("PUT", "api/Accounts/ApproveSubClient")["SubClientCode"]);
        }

        [Fact]
        public void A20_ClientPOs()
        {
            Reply("GET", "api/Accounts/GetPobyCC", "[{\"ClientPOId\":201,\"PONumber\":\"PO-201\"},{\"ClientPOId\":202,\"PONumber\":\"PO-202\"}]");
            // AddNewPO replies with the JSON literal true and returns a bool. ApproveClientPO
            // takes the same object type but returns the reply text.
            Reply("POST", "api/Accounts/AddNewPO", "true");
            Reply("PUT", "api/Accounts/ApproveClientPO", "\"PO-201 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<ClientPO> pos = accounts.GetPobyCC("CC-200");
            // The write side uses ClientNewAndAmendPO with a PoNumber property, while the read
            // side uses ClientPO with PONumber. The body checks use the exact PoNumber casing.
            bool added = accounts.AddNewPO(new ClientNewAndAmendPO { PoNumber = "PO-203" });
            string approved = accounts.ApproveClientPO(new ClientNewAndAmendPO { PoNumber = "PO-201" });

            Assert.Equal(new[] { "PO-201", "PO-202" }, pos.Select(p => p.PONumber));
            Assert.Equal(new[] { 201, 202 }, pos.Select(p => p.ClientPOId));
            Assert.Equal("CC-200", Query("api/Accounts/GetPobyCC")["CCcode"]);
            Assert.True(added);
            Assert.Equal("PO-203", (string)Body("POST", "api/Accounts/AddNewPO")["PoNumber"]);
            Assert.Equal("PO-201 approved", approved);
            Assert.Equal("PO-201", (string)Body("PUT", "api/Accounts/ApproveClientPO")["PoNumber"]);
        }

        [Fact]
        public void A21_ClientInvoices()
        {
            Reply("GET", "api/Accounts/GetSubClientPOForInvoice", "[{\"ClientPOId\":211,\"PONumber\":\"PO-211\"},{\"ClientPOId\":212,\"PONumber\":\"PO-212\"}]");
            Reply("POST", "api/Accounts/SaveClientInvoiceCreation", "true");
            Reply("PUT", "api/Accounts/ApproveClientInvoice", "\"Invoice INV-214 approved\"");
            Reply("GET", "api/Accounts/GetInvoiceTaxDCACodes", "[{\"DCAID\":21,\"DCACode\":\"DCA-21\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());
            DateTime invoiceDate = new DateTime(2024, 3, 5);

            List<ClientPO> pos = accounts.GetSubClientPOForInvoice("SC-211", "CC-210", "CL-210");
            // GetClientInvTaxDCA calls GetInvoiceTaxDCACodes under de-DE. The check below parses
            // invdate with the invariant culture and must recover the same DateTime, so the date
            // has to be written in culture-independent form, not the day-first dotted text de-DE
            // would give.
            List<DCA> taxDcas = InCulture("de-DE", () => accounts.GetClientInvTaxDCA("CC-210", "GST", invoiceDate));
            // SaveClientInvoiceCreation returns a bool from the literal true. ApproveClientInvoice
            // returns text, and its body must carry both InvId and InvoiceNo.
            bool saved = accounts.SaveClientInvoiceCreation(new ClientInvoiceCreation { InvoiceNo = "INV-213" });
            string approved = accounts.ApproveClientInvoice(new ClientInvoiceCreation { InvId = 214, InvoiceNo = "INV-214" });

            Assert.Equal(new[] { "PO-211", "PO-212" }, pos.Select(p => p.PONumber));
            var query = Query("api/Accounts/GetSubClientPOForInvoice");
            // The query keys mix casing as SubClient, CcCode and Clientcode, each taking the
            // argument at the same position.
            Assert.Equal(new[] { "SC-211", "CC-210", "CL-210" }, new[] { query["SubClient"], query["CcCode"], query["Clientcode"] });
            Assert.Equal("DCA-21", taxDcas.Single().DCACode);
            Assert.Equal(invoiceDate, DateTime.Parse(Query("api/Accounts/GetInvoiceTaxDCACodes")["invdate"], CultureInfo.InvariantCulture));
            Assert.True(saved);
            Assert.Equal("INV-213", (string)Body("POST", "api/Accounts/SaveClientInvoiceCreation")["InvoiceNo"]);
            Assert.Equal("Invoice INV-214 approved", approved);
            Assert.Equal(214, (int)Body("PUT", "api/Accounts/ApproveClientInvoice")["InvId"]);
            Assert.Equal("INV-214", (string)Body("PUT", "api/Accounts/ApproveClientInvoice")["InvoiceNo"]);
        }

        [Fact]
        public void A22_ClientInvoiceReceipts()
        {
            Reply("GET", "api/Accounts/GetClientInvNobyCCPO", "[{\"ClientInvoiceId\":221,\"ClientInvoiceNo\":\"INV-221\"},{\"ClientInvoiceId\":222,\"ClientInvoiceNo\":\"INV-222\"}]");
            Reply("POST", "api/Accounts/SaveClientInvoiceRecievable", "\"Receipt 223 saved\"");
            Reply("PUT", "api/Accounts/ApproveClientRecievable", "\"Receipt 224 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetClientInvNobyCCPO sends the cost-centre code as CCCode and the PO number as PONo.
            List<ClientInvoice> invoices = accounts.GetClientInvNobyCCPO("CC-220", "PO-221");
            // ClientRecievables objects are identified by TransactionId, an int, so the body
            // values below are cast to int before comparison.
            string saved = accounts.SaveClientInvoiceRecievable(new ClientRecievables { TransactionId = 223 });
            string approved = accounts.ApproveClientRecievable(new ClientRecievables { TransactionId = 224 });

            Assert.Equal(new[] { "INV-221", "INV-222" }, invoices.Select(i => i.ClientInvoiceNo));
            Assert.Equal(new[] { 221, 222 }, invoices.Select(i => i.ClientInvoiceId));
            var query = Query("api/Accounts/GetClientInvNobyCCPO");
            Assert.Equal(new[] { "CC-220", "PO-221" }, new[] { query["CCCode"], query["PONo"] });
            Assert.Equal("Receipt 223 saved", saved);
            Assert.Equal(223, (int)Body("POST", "api/Accounts/SaveClientInvoiceRecievable")["TransactionId"]);
            Assert.Equal("Receipt 224 approved", approved);
            Assert.Equal(224, (int)Body("PUT", "api/Accounts/ApproveClientRecievable")["TransactionId"]);
        }

        [Fact]
        public void A23_ClientRetentionReceipts()
        {
            Reply("GET", "api/Accounts/GetRetentPayInvDetails", "[{\"InvId\":231,\"InvoiceNo\":\"INV-231\"},{\"InvId\":232,\"InvoiceNo\":\"INV-232\"}]");
            Reply("POST", "api/Accounts/SaveClientRetentionPayment", "\"Retention RET-233 saved\"");
            Reply("PUT", "api/Accounts/ApproveRetentionPayment", "\"Retention RET-234 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // The four strings map in order to ClientCode, SClientcode, CCCode and PO. The reply
            // items deserialize into ClientInvoiceCreation, the same type A21 sends when saving
            // invoices.
            List<ClientInvoiceCreation> invoices = accounts.GetRetentPayInvDetails("CL-230", "SC-231", "CC-230", "PO-231");
            string saved = accounts.SaveClientRetentionPayment(new RetentionPayment { TransRefno = "RET-233" });
            string approved = accounts.ApproveRetentionPayment(new RetentionPayment { TransRefno = "RET-234" });

            Assert.Equal(new[] { "INV-231", "INV-232" }, invoices.Select(i => i.InvoiceNo));
            Assert.Equal(new[] { 231, 232 }, invoices.Select(i => i.InvId));
            var query = Query("api/Accounts/GetRetentPayInvDetails");
            Assert.Equal(new[] { "CL-230", "SC-231", "CC-230", "PO-231" }, new[] { query["ClientCode"], query["SClientcode"], query["CCCode"], query["PO"] });
            Assert.Equal("Retention RET-233 saved", saved);
            Assert.Equal("RET-233", (string)Body("POST", "api/Accounts/SaveClientRetentionPayment")["TransRefno"]);
            Assert.Equal("Retention RET-234 approved", approved);
            Assert.Equal("RET-234", (string)Body("PUT", "api/Accounts/ApproveRetentionPayment")["TransRefno"]);
        }

        [Fact]
        public void A24_ClientHoldAmountReceipts()
        {
            Reply("GET", "api/Accounts/GetVerificationholdPeyments", "[{\"TransRefno\":\"HLD-241\"},{\"TransRefno\":\"HLD-242\"}]");
            Reply("POST", "api/Accounts/SaveClientHoldPayment", "\"Hold HLD-243 saved\"");
            Reply("PUT", "api/Accounts/ApproveHoldPayment", "\"Hold HLD-241 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // The role id is passed as a string and sent as Roleid. HoldPayment serves as the
            // pending-list item and as the save and approve payload, keyed in each case by
            // TransRefno.
            List<HoldPayment> pending = accounts.GetVerificationholdPeyments("24");
            string saved = accounts.SaveClientHoldPayment(new HoldPayment { TransRefno = "HLD-243" });
            string approved = accounts.ApproveHoldPayment(new HoldPayment { TransRefno = "HLD-241" });

            Assert.Equal(new[] { "HLD-241", "HLD-242" }, pending.Select(h => h.TransRefno));
            Assert.Equal("24", Query("api/Accounts/GetVerificationholdPeyments")["Roleid"]);
            Assert.Equal("Hold HLD-243 saved", saved);
            Assert.Equal("HLD-243", (string)Body("POST", "api/Accounts/SaveClientHoldPayment")["TransRefno"]);
            Assert.Equal("Hold HLD-241 approved", approved);
            Assert.Equal("HLD-241", (string)Body("PUT", "api/Accounts/ApproveHoldPayment")["TransRefno"]);
        }

        [Fact]
        public void A25_ClientAdvanceReceipts()
        {
            Reply("GET", "api/Accounts/GetAdvPayPO", "[{\"ClientPOId\":251,\"PONumber\":\"PO-251\"},{\"ClientPOId\":252,\"PONumber\":\"PO-252\"}]");
            Reply("POST", "api/Accounts/SaveClientAdvancePayment", "\"Advance 253 saved\"");
            Reply("PUT", "api/Accounts/ApproveAdvancePayment", "\"Advance 254 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetAdvPayPO sends ClientCode, SubClientCode and CCcode in argument order, the last
            // key with a lowercase c.
            List<ClientPO> pos = accounts.GetAdvPayPO("CL-250", "SC-251", "CC-250");
            string saved = accounts.SaveClientAdvancePayment(new AdvancePayment { TransactionId = 253 });
            string approved = accounts.ApproveAdvancePayment(new AdvancePayment { TransactionId = 254 });

            Assert.Equal(new[] { "PO-251", "PO-252" }, pos.Select(p => p.PONumber));
            var query = Query("api/Accounts/GetAdvPayPO");
            Assert.Equal(new[] { "CL-250", "SC-251", "CC-250" }, new[] { query["ClientCode"], query["SubClientCode"], query["CCcode"] });
            Assert.Equal("Advance 253 saved", saved);
            Assert.Equal(253, (int)Body("POST", "api/Accounts/SaveClientAdvancePayment")["TransactionId"]);
            Assert.Equal("Advance 254 approved", approved);
            Assert.Equal(254, (int)Body("PUT", "api/Accounts/ApproveAdvancePayment")["TransactionId"]);
        }

        [Fact]
        public void A26_ClientInvoiceReport()
        {
            // All three routes are under the Reports controller, and
            // GetSubClientsbyClientIDForReport calls the GetSubClientsbyClientID route.
            Reply("GET", "api/Reports/GetSubClientsbyClientID", "[{\"SubClientId\":261,\"SubClientCode\":\"SC-261\"},{\"SubClientId\":262,\"SubClientCode\":\"SC-262\"}]");
            Reply("GET", "api/Reports/GetCCbyClient", "[{\"CC_Id\":1,\"CC_Code\":\"CC-261\"},{\"CC_Id\":2,\"CC_Code\":\"CC-262\"}]");
            Reply("GET", "api/Reports/GetClientInvoiceData", "[{\"Client\":\"CL-260\",\"PO\":\"PO-261\"},{\"Client\":\"CL-260\",\"PO\":\"PO-262\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<SubClient> subClients = accounts.GetSubClientsbyClientIDForReport("CL-260");
            List<CostCenter> centres = accounts.GetCCbyClient("CL-260", "SC-261");
            // The from and to dates are plain strings and must reach the query unchanged as From
            // and To, so GetClientInvoiceData must pass them through without parsing or
            // reformatting.
            List<ClientInvoiceData> rows = accounts.GetClientInvoiceData("CL-260", "SC-261", "01-04-2023", "31-03-2024", "CC-261", "PO-261", "Raised");

            Assert.Equal(new[] { "SC-261", "SC-262" }, subClients.Select(s => s.SubClientCode));
            Assert.Equal("CL-260", Query("api/Reports/GetSubClientsbyClientID")["clientcode"]);
            Assert.Equal(new[] { "CC-261", "CC-262" }, centres.Select(c => c.CC_Code));
            Assert.Equal(new[] { "CL-260", "SC-261" }, new[] { Query("api/Reports/GetCCbyClient")["Client"], Query("api/Reports/GetCCbyClient")["SubClient"] });
            Assert.Equal(new[] { "PO-261", "PO-262" }, rows.Select(r => r.PO));
            // Assert.All checks the Client field on every returned row, not just the first.
            Assert.All(rows, r => Assert.Equal("CL-260", r.Client));
            var query = Query("api/Reports/GetClientInvoiceData");
            Assert.Equal(new[] { "CL-260", "SC-261", "01-04-2023", "31-03-2024", "CC-261", "PO-261", "Raised" },
                new[] { query["Client"], query["SubClient"], query["From"], query["To"], query["CCCode"], query["PO"], query["Type"] });
        }

        [Fact]
        public void A27_GeneralPaymentsByBank()
        {
            Reply("GET", "api/Accounts/GetVerificationGeneralPayments", "[{\"TransRefno\":\"GP-271\"},{\"TransRefno\":\"GP-272\"}]");
            Reply("POST", "api/Accounts/SaveGeneralPayment", "\"Payment GP-273 saved\"");
            Reply("PUT", "api/Accounts/ApproveGeneralPayment", "\"Payment GP-271 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // The role id is a string here, sent as Roleid. GeneralPayment is both the
            // pending-list item type and the save and approve payload, keyed by TransRefno.
            List<GeneralPayment> pending = accounts.GetVerificationGeneralPayments("27");
            string saved = accounts.SaveGeneralPayment(new GeneralPayment { TransRefno = "GP-273" });
            string approved = accounts.ApproveGeneralPayment(new GeneralPayment { TransRefno = "GP-271" });

            Assert.Equal(new[] { "GP-271", "GP-272" }, pending.Select(p => p.TransRefno));
            Assert.Equal("27", Query("api/Accounts/GetVerificationGeneralPayments")["Roleid"]);
            Assert.Equal("Payment GP-273 saved", saved);
            Assert.Equal("GP-273", (string)Body("POST", "api/Accounts/SaveGeneralPayment")["TransRefno"]);
            Assert.Equal("Payment GP-271 approved", approved);
            Assert.Equal("GP-271", (string)Body("PUT", "api/Accounts/ApproveGeneralPayment")["TransRefno"]);
        }

        [Fact]
        public void A28_GeneralPaymentInvoices()
        {
            Reply("GET", "api/Accounts/GetCostCenterbySubTypeForGPInvoice", "[{\"CC_Id\":281,\"CC_Code\":\"CC-281\"},{\"CC_Id\":282,\"CC_Code\":\"CC-282\"}]");
            Reply("POST", "api/Accounts/InsertUpdateGenPayInvoice", "\"Invoice GPI-283 saved\"");
            Reply("PUT", "api/Accounts/ApproveGenPayInvoice", "\"Invoice GPI-284 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetCostCenterbySubTypeForGPInvoice sends its single argument as SubType. The invoice
            // save is a POST and the approval a PUT, and both bodies carry Invoiceno.
            List<CostCenter> centres = accounts.GetCostCenterbySubTypeForGPInvoice("Civil");
            string saved = accounts.InsertUpdateGenPayInvoice(new GeneralPaymentInvoice { Invoiceno = "GPI-283" });
            string approved = accounts.ApproveGenPayInvoice(new GeneralPaymentInvoice { Invoiceno = "GPI-284" });

            Assert.Equal(new[] { "CC-281", "CC-282" }, centres.Select(c => c.CC_Code));
            Assert.Equal(new[] { 281, 282 }, centres.Select(c => c.CC_Id));
            Assert.Equal("Civil", Query("api/Accounts/GetCostCenterbySubTypeForGPInvoice")["SubType"]);
            Assert.Equal("Invoice GPI-283 saved", saved);
            Assert.Equal("GPI-283", (string)Body("POST", "api/Accounts/InsertUpdateGenPayInvoice")["Invoiceno"]);
            Assert.Equal("Invoice GPI-284 approved", approved);
            Assert.Equal("GPI-284", (string)Body("PUT", "api/Accounts/ApproveGenPayInvoice")["Invoiceno"]);
        }

        [Fact]
        public void A29_GeneralInvoices()
        {
            // InvNo is a long on GeneralInvoiceCreation, so the expected list is written as 291L
            // and 292L and the body value below is cast to long.
            Reply("GET", "api/Accounts/GetVerificationGeneralInvoice", "[{\"InvNo\":291},{\"InvNo\":292}]");
            Reply("POST", "api/Accounts/InsertGeneralInvoice", "\"Invoice 293 saved\"");
            Reply("PUT", "api/Accounts/ApproveGenInvCashPayment", "\"Cash payment GIP-294 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<GeneralInvoiceCreation> pending = accounts.GetVerificationGeneralInvoice(29);
            string saved = accounts.InsertGeneralInvoice(new GeneralInvoiceCreation { InvNo = 293 });
            // The approval uses a different type, GeneralInvoicePayment, identified by Refno, and
            // calls the ApproveGenInvCashPayment route rather than an invoice approval route.
            string approved = accounts.ApproveGenInvCashPayment(new GeneralInvoicePayment { Refno = "GIP-294" });

            Assert.Equal(new[] { 291L, 292L }, pending.Select(i => i.InvNo));
            Assert.Equal("29", Query("api/Accounts/GetVerificationGeneralInvoice")["Roleid"]);
            Assert.Equal("Invoice 293 saved", saved);
            Assert.Equal(293, (long)Body("POST", "api/Accounts/InsertGeneralInvoice")["InvNo"]);
            Assert.Equal("Cash payment GIP-294 approved", approved);
            Assert.Equal("GIP-294", (string)Body("PUT", "api/Accounts/ApproveGenInvCashPayment")["Refno"]);
        }

        [Fact]
        public void A30_CashPayments()
        {
            Reply("GET", "api/Accounts/Getgeneralpayablebycash", "[{\"Tranno\":\"CV-301\"},{\"Tranno\":\"CV-302\"}]");
            Reply("POST", "api/Accounts/SaveGeneralCashPayment", "\"Voucher CV-303 saved\"");
            Reply("PUT", "api/Accounts/VerifyGeneralpayablebycash", "\"Voucher CV-301 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // This method calls the Getgeneralpayablebycash route and sends its five strings as
            // Roleid, cc, dca, month and year. The month is text with a leading zero, which must
            // reach the query unchanged.
            List<GeneralPayablebyCashDetails> pending = accounts.GetVerificationGeneralpayablebycashDetails("30", "CC-300", "DCA-30", "04", "2024");
            // SaveGeneralCashPaymentDetails posts to SaveGeneralCashPayment with a
            // GeneralPayablebyCash body keyed by VoucherID. Verification instead puts the details
            // type, keyed by Tranno.
            string saved = accounts.SaveGeneralCashPaymentDetails(new GeneralPayablebyCash { VoucherID = "CV-303" });
            string verified = accounts.VerifyGeneralPayablebycash(new GeneralPayablebyCashDetails { Tranno = "CV-301" });

            Assert.Equal(new[] { "CV-301", "CV-302" }, pending.Select(p => p.Tranno));
            var query = Query("api/Accounts/Getgeneralpayablebycash");
            Assert.Equal(new[] { "30", "CC-300", "DCA-30", "04", "2024" }, new[] { query["Roleid"], query["cc"], query["dca"], query["month"], query["year"] });
            Assert.Equal("Voucher CV-303 saved", saved);
            Assert.Equal("CV-303", (string)Body("POST", "api/Accounts/SaveGeneralCashPayment")["VoucherID"]);
            Assert.Equal("Voucher CV-301 verified", verified);
            Assert.Equal("CV-301", (string)Body("PUT", "api/Accounts/VerifyGeneralpayablebycash")["Tranno"]);
        }
    }
}
