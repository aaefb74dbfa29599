/*
 * Tests PurchaseBusinessLayer's purchase workflow calls against canned HTTP replies, with fifteen
 * facts running from HSN codes to the supplier PO report. Every fact follows the same order.
 * First, Reply registers a JSON payload for an HTTP verb and a path. Then a new
 * PurchaseBusinessLayer is built with Logger() and its methods are called, and only after that are
 * the results checked. The checks run in both directions: what the layer returns must match the
 * reply payloads, and Query or Body read back what the layer sent, so a wrong route, verb,
 * parameter name or serialized field fails here.
 */
using System.Collections.Generic;
using System.Linq;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Facts are named by job number, and each one registers a reply for every path it calls, so no
    /// fact relies on a reply set up by another.
    /// </summary>
    public class PurchaseJobsP01toP15Tests : StandInTest
    {
        /// <summary>
        /// Passes the fixture to StandInTest unchanged; this class adds no fields of its own.
        /// </summary>
        public PurchaseJobsP01toP15Tests(StandInFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void P1_HsnSacCodes()
        {
            // Both rows carry Rowid and Cgstrate as JSON strings, so the checks below compare them
            // as strings ("9", "14"), not as numbers.
            Reply("GET", "api/Purchase/Gethsndetails", "[{\"HSNCode\":\"998311\",\"Rowid\":\"11\",\"Cgstrate\":\"9\"},{\"HSNCode\":\"847130\",\"Rowid\":\"12\",\"Cgstrate\":\"14\"}]");
            // Save and verify replies are JSON string literals with their quotes. The checks
            // expect the unquoted text back, so the layer must decode the body as JSON rather than
            // return it raw.
            Reply("POST", "api/Purchase/SaveHSNDetails", "\"HSN 998311 saved\"");
            Reply("PUT", "api/Purchase/Verifyhsn", "\"HSN 11 verified\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The role id "4" appears in no reply, so the Roleid query check below is the only
            // proof that it was forwarded.
            List<HSN> pending = purchase.GetVerificationhsnDetails("4");
            string saved = purchase.SaveHSNdetails(new HSN { HSNCode = "998311", Cgstrate = "9", MOID = 21 });
            string verified = purchase.Verifyhsn(new HSN { Rowid = "11", Status = "Verified" });

            // Comparing whole projected sequences checks the row count and the order together, so
            // an extra, missing or reordered row fails.
            Assert.Equal(new[] { "998311", "847130" }, pending.Select(h => h.HSNCode));
            Assert.Equal(new[] { "9", "14" }, pending.Select(h => h.Cgstrate));
            // GET arguments travel in the query string; Query gives the value of one key, as a
            // string, for the request sent to that path.
            Assert.Equal("4", Query("api/Purchase/Gethsndetails")["Roleid"]);
            Assert.Equal("HSN 998311 saved", saved);
            // Body reads a field from the JSON the layer sent with that verb to that path, so the
            // HSN passed to SaveHSNdetails must go out with its property names kept.
            Assert.Equal("998311", (string)Body("POST", "api/Purchase/SaveHSNDetails")["HSNCode"]);
            Assert.Equal(21, (int)Body("POST", "api/Purchase/SaveHSNDetails")["MOID"]);
            Assert.Equal("HSN 11 verified", verified);
            // Verification is sent as a PUT of the whole HSN object; of its fields, only Rowid and
            // Status are checked.
            Assert.Equal("11", (string)Body("PUT", "api/Purchase/Verifyhsn")["Rowid"]);
            Assert.Equal("Verified", (string)Body("PUT", "api/Purchase/Verifyhsn")["Status"]);
        }

        [Fact]
        public void P2_ItemClassificationMasters()
        {
            // DCAID is a JSON number here, unlike the string ids in P1, and the check below
            // compares it with the ints 31 and 32.
            Reply("GET", "api/Purchase/GetDcas", "[{\"DCAID\":31,\"DCACode\":\"DCA-31\"},{\"DCAID\":32,\"DCACode\":\"DCA-32\"}]");
            Reply("GET", "api/Purchase/GetMajougroupcode", "[{\"Majorgroupval\":\"MG01\",\"Majorgrouptext\":\"Cement\"},{\"Majorgroupval\":\"MG02\",\"Majorgrouptext\":\"Steel\"}]");
            Reply("POST", "api/Purchase/SaveItemCategory", "\"Category CAT07 saved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The single category code is sent under the query key "Id".
            List<DCAS> dcas = purchase.GetDcas("CAT07");
            // The two arguments map by position to the query keys Val and Txt: "CAT07" goes to Val
            // and "Building" to Txt.
            List<Majorgroupcode> groups = purchase.GetMajougroupcode("CAT07", "Building");
            // ItemcodeDca is set but not asserted; only ItemCategoryCode and ItemcodeSDca are read
            // back from the posted body.
            string saved = purchase.SaveItemCategory(new ItemCodeCreation { ItemCategoryCode = "CAT07", ItemcodeDca = "DCA-31", ItemcodeSDca = "SDCA-31.2" });

            Assert.Equal(new[] { 31, 32 }, dcas.Select(d => d.DCAID));
            Assert.Equal("DCA-32", dcas[1].DCACode);
            Assert.Equal("CAT07", Query("api/Purchase/GetDcas")["Id"]);
            Assert.Equal(new[] { "MG01", "MG02" }, groups.Select(g => g.Majorgroupval));
            Assert.Equal(new[] { "Cement", "Steel" }, groups.Select(g => g.Majorgrouptext));
            Assert.Equal("CAT07", Query("api/Purchase/GetMajougroupcode")["Val"]);
            Assert.Equal("Building", Query("api/Purchase/GetMajougroupcode")["Txt"]);
            Assert.Equal("Category CAT07 saved", saved);
            Assert.Equal("CAT07", (string)Body("POST", "api/Purchase/SaveItemCategory")["ItemCategoryCode"]);
            Assert.Equal("SDCA-31.2", (string)Body("POST", "api/Purchase/SaveItemCategory")["ItemcodeSDca"]);
        }

        [Fact]
        public void P3_ItemCodes()
        {
            Reply("GET", "api/Purchase/VerifyItemCodeCreationGrid", "[{\"ItemCode\":\"IC-1001\",\"Rowid\":\"51\",\"Itemname\":\"Cement OPC\"},{\"ItemCode\":\"IC-1002\",\"Rowid\":\"52\",\"Itemname\":\"TMT bar\"}]");
            Reply("POST", "api/Purchase/SaveItemCodeDetails", "\"Item code IC-1003 saved\"");
            Reply("PUT", "api/Purchase/VerifyItemcode", "\"Item code 51 verified\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The role id goes out as Roleid, the same key spelling as in P1.
            List<ItemCodeCreation> pending = purchase.VerifyItemCodeCreationGrid("5");
            string saved = purchase.SaveItemCodeDetails(new ItemCodeCreation { ItemCode = "IC-1003", HSNCode = "252329", Units = "Bag" });
            // Appstatus is set but not checked; the test reads back only Rowid from the PUT body.
            string verified = purchase.VerifyItemcode(new ItemCodeCreation { Rowid = "51", Appstatus = "Verified" });

            Assert.Equal(new[] { "IC-1001", "IC-1002" }, pending.Select(i => i.ItemCode));
            Assert.Equal("TMT bar", pending[1].Itemname);
            Assert.Equal("5", Query("api/Purchase/VerifyItemCodeCreationGrid")["Roleid"]);
            Assert.Equal("Item code IC-1003 saved", saved);
            Assert.Equal("IC-1003", (string)Body("POST", "api/Purchase/SaveItemCodeDetails")["ItemCode"]);
            Assert.Equal("252329", (string)Body("POST", "api/Purchase/SaveItemCodeDetails")["HSNCode"]);
            Assert.Equal("Item code 51 verified", verified);
            Assert.Equal("51", (string)Body("PUT", "api/Purchase/VerifyItemcode")["Rowid"]);
        }

        [Fact]
        public void P4_Vendors()
        {
            // Vendor rows carry only VendorCode, so only that property is compared.
            Reply("GET", "api/Purchase/GetVerificationVendor", "[{\"VendorCode\":\"V1001\"},{\"VendorCode\":\"V1002\"}]");
            Reply("POST", "api/Purchase/SaveNewVendor", "\"Vendor V1003 saved\"");
            Reply("PUT", "api/Purchase/ApproveVendor", "\"Vendor V1001 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            List<Vendor> pending = purchase.GetVerificationVendor("3");
            string saved = purchase.SaveNewVendor(new Vendor { VendorCode = "V1003" });
            string approved = purchase.ApproveVendor(new Vendor { VendorCode = "V1001" });

            Assert.Equal(new[] { "V1001", "V1002" }, pending.Select(v => v.VendorCode));
            // This endpoint's key is asserted as "RoleId", spelled differently from "Roleid" in P1
            // and P3, and each spelling must match what the layer sends.
            Assert.Equal("3", Query("api/Purchase/GetVerificationVendor")["RoleId"]);
            Assert.Equal("Vendor V1003 saved", saved);
            Assert.Equal("V1003", (string)Body("POST", "api/Purchase/SaveNewVendor")["VendorCode"]);
            Assert.Equal("Vendor V1001 approved", approved);
            Assert.Equal("V1001", (string)Body("PUT", "api/Purchase/ApproveVendor")["VendorCode"]);
        }

        [Fact]
        public void P5_ServiceProviderPOs()
        {
            // The reply is a single object rather than an array, so GetSPPObyNo yields one SPPO.
            // TotalValue 125000.5 checks that the fractional part survives the round trip.
            Reply("GET", "api/Purchase/GetSPPObyNo", "{\"SPPONo\":\"SPPO-501\",\"VendorCode\":\"V1001\",\"CCCode\":\"CC-100\",\"TotalValue\":125000.5}");
            Reply("POST", "api/Purchase/SaveNewServiceProvider", "\"SPPO-502\"");
            Reply("PUT", "api/Purchase/ApproveSPPO", "\"SPPO-501 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The arguments are passed in the order number, cost center, vendor, and they must
            // arrive as the query keys Sppono, CCCode and VendorCode.
            SPPO po = purchase.GetSPPObyNo("SPPO-501", "CC-100", "V1001");
            // The reply is the bare new PO number "SPPO-502", which the save returns as its
            // result.
            string saved = purchase.SaveNewServiceProvider(new SPPO { VendorCode = "V1001", CCCode = "CC-100", TotalValue = 80000 });
            // RoleId 3 is set but not asserted; only SPPONo and Action are read back from the PUT
            // body.
            string approved = purchase.ApproveSPPO(new SPPO { SPPONo = "SPPO-501", Action = "Approve", RoleId = 3 });

            Assert.Equal("SPPO-501", po.SPPONo);
            Assert.Equal(125000.5, po.TotalValue);
            Assert.Equal("SPPO-501", Query("api/Purchase/GetSPPObyNo")["Sppono"]);
            Assert.Equal("CC-100", Query("api/Purchase/GetSPPObyNo")["CCCode"]);
            Assert.Equal("V1001", Query("api/Purchase/GetSPPObyNo")["VendorCode"]);
            Assert.Equal("SPPO-502", saved);
            // The TotalValue given as 80000 is read back from the posted JSON and compared as a
            // double.
            Assert.Equal(80000, (double)Body("POST", "api/Purchase/SaveNewServiceProvider")["TotalValue"]);
            Assert.Equal("SPPO-501 approved", approved);
            Assert.Equal("SPPO-501", (string)Body("PUT", "api/Purchase/ApproveSPPO")["SPPONo"]);
            Assert.Equal("Approve", (string)Body("PUT", "api/Purchase/ApproveSPPO")["Action"]);
        }

        [Fact]
        public void P6_SppoAmendments()
        {
            // PONumbers rows carry only PONo.
            Reply("GET", "api/Purchase/GetPOForSPPOAmend", "[{\"PONo\":\"SPPO-501\"},{\"PONo\":\"SPPO-504\"}]");
            Reply("POST", "api/Purchase/SaveNewSPPOAmend", "\"Amendment 7 saved\"");
            Reply("PUT", "api/Purchase/ApproveSPPOAmemd", "\"Amendment 7 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The vendor is the first argument and the cost center the second; the two query
            // checks below pin that order.
            List<PONumbers> pos = purchase.GetPOForSPPOAmend("V1001", "CC-100");
            // Both the save and the approve send AmendId 7, but they go to different paths with
            // different verbs (POST and PUT), so each Body lookup finds its own request.
            string saved = purchase.SaveNewSPPOAmend(new SPPOAmend { AmendId = 7 });
            string approved = purchase.ApproveSPPOAmemd(new SPPOAmend { AmendId = 7 });

            Assert.Equal(new[] { "SPPO-501", "SPPO-504" }, pos.Select(p => p.PONo));
            Assert.Equal("V1001", Query("api/Purchase/GetPOForSPPOAmend")["VendorCode"]);
            Assert.Equal("CC-100", Query("api/Purchase/GetPOForSPPOAmend")["CCCode"]);
            Assert.Equal("Amendment 7 saved", saved);
            Assert.Equal(7, (int)Body("POST", "api/Purchase/SaveNewSPPOAmend")["AmendId"]);
            Assert.Equal("Amendment 7 approved", approved);
            Assert.Equal(7, (int)Body("PUT", "api/Purchase/ApproveSPPOAmemd")["AmendId"]);
        }

        [Fact]
        public void P7_SppoClosing()
        {
            // The second row has a Balance of 0.0. The check below expects both rows back, so a
            // row with a zero balance is not dropped on the way through the layer.
            Reply("GET", "api/Purchase/GetCloseSPPO", "[{\"SPPONo\":\"SPPO-501\",\"Balance\":1200.0},{\"SPPONo\":\"SPPO-504\",\"Balance\":0.0}]");
            Reply("PUT", "api/Purchase/CloseSPPO", "\"SPPO-504 closed\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // GetCloseSPPO takes ints; the query checks read them back as the strings "3" and
            // "42".
            List<SPPO> open = purchase.GetCloseSPPO(3, 42);
            string closed = purchase.CloseSPPO(new SPPO { SPPONo = "SPPO-504", Remarks = "Work completed" });

            Assert.Equal(new[] { "SPPO-501", "SPPO-504" }, open.Select(p => p.SPPONo));
            Assert.Equal(new[] { 1200.0, 0.0 }, open.Select(p => p.Balance));
            Assert.Equal("3", Query("api/Purchase/GetCloseSPPO")["Roleid"]);
            Assert.Equal("42", Query("api/Purchase/GetCloseSPPO")["UserId"]);
            Assert.Equal("SPPO-504 closed", closed);
            Assert.Equal("SPPO-504", (string)Body("PUT", "api/Purchase/CloseSPPO")["SPPONo"]);
            // Remarks must reach the PUT body unchanged, spaces included.
            Assert.Equal("Work completed", (string)Body("PUT", "api/Purchase/CloseSPPO")["Remarks"]);
        }

        [Fact]
        public void P8_SppoInvoices()
        {
            // This report lives under api/Reports although it is called through
            // PurchaseBusinessLayer, so the reply has to be registered on that prefix.
            Reply("GET", "api/Reports/GetSPPOInvoiceReport", "[{\"InvoiceNo\":\"SINV-901\",\"PONo\":\"SPPO-501\"},{\"InvoiceNo\":\"SINV-902\",\"PONo\":\"SPPO-504\"}]");
            Reply("POST", "api/Purchase/SaveNewSPPOInvoice", "\"SINV-903\"");
            Reply("PUT", "api/Purchase/ApproveSPPOInvoice", "\"SINV-901 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The second argument "Yes" is sent as ApplicableCC, next to CCCode.
            List<SPPOInvoice> report = purchase.GetSPPOInvoiceReport("CC-100", "Yes");
            string saved = purchase.SaveNewSPPOInvoice(new SPPOInvoice { PONo = "SPPO-501", VendorCode = "V1001", CCCode = "CC-100" });
            string approved = purchase.ApproveSPPOInvoice(new SPPOInvoice { InvoiceNo = "SINV-901" });

            Assert.Equal(new[] { "SINV-901", "SINV-902" }, report.Select(i => i.InvoiceNo));
            Assert.Equal("SPPO-504", report[1].PONo);
            Assert.Equal("CC-100", Query("api/Reports/GetSPPOInvoiceReport")["CCCode"]);
            Assert.Equal("Yes", Query("api/Reports/GetSPPOInvoiceReport")["ApplicableCC"]);
            Assert.Equal("SINV-903", saved);
            // Only PONo and VendorCode are checked on the posted invoice; CCCode is set but not
            // read back.
            Assert.Equal("SPPO-501", (string)Body("POST", "api/Purchase/SaveNewSPPOInvoice")["PONo"]);
            Assert.Equal("V1001", (string)Body("POST", "api/Purchase/SaveNewSPPOInvoice")["VendorCode"]);
            Assert.Equal("SINV-901 approved", approved);
            Assert.Equal("SINV-901", (string)Body("PUT", "api/Purchase/ApproveSPPOInvoice")["InvoiceNo"]);
        }

        [Fact]
        public void P9_Indents()
        {
            // Indent rows give Indentno and Costcenter; the second row's Costcenter is checked to
            // make sure rows are not mixed up.
            Reply("GET", "api/Purchase/VerifyIndentCreationGrid", "[{\"Indentno\":\"IND-701\",\"Costcenter\":\"CC-100\"},{\"Indentno\":\"IND-702\",\"Costcenter\":\"CC-200\"}]");
            Reply("POST", "api/Purchase/SaveIndent", "\"IND-703\"");
            Reply("PUT", "api/Purchase/VerifyIndent", "\"IND-701 verified\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The three string arguments map by position to Roleid, Created and Userid, so "17"
            // must come back under Created and "42" under Userid.
            List<Indent> pending = purchase.VerifyIndentCreationGrid("3", "17", "42");
            // IndentListIds and Quantitys are single comma-separated strings, not arrays, and the
            // test expects "5,6" and "10,20" in the posted body exactly as given.
            string saved = purchase.SaveIndent(new Indent { Costcenter = "CC-100", IndentListIds = "5,6", Quantitys = "10,20" });
            string verified = purchase.VerifyIndent(new Indent { Indentno = "IND-701", Status = "Verified" });

            Assert.Equal(new[] { "IND-701", "IND-702" }, pending.Select(i => i.Indentno));
            Assert.Equal("CC-200", pending[1].Costcenter);
            Assert.Equal("3", Query("api/Purchase/VerifyIndentCreationGrid")["Roleid"]);
            Assert.Equal("17", Query("api/Purchase/VerifyIndentCreationGrid")["Created"]);
            Assert.Equal("42", Query("api/Purchase/VerifyIndentCreationGrid")["Userid"]);
            Assert.Equal("IND-703", saved);
            Assert.Equal("5,6", (string)Body("POST", "api/Purchase/SaveIndent")["IndentListIds"]);
            Assert.Equal("10,20", (string)Body("POST", "api/Purchase/SaveIndent")["Quantitys"]);
            Assert.Equal("IND-701 verified", verified);
            Assert.Equal("IND-701", (string)Body("PUT", "api/Purchase/VerifyIndent")["Indentno"]);
        }

        [Fact]
        public void P10_ItemTransfers()
        {
            // IssQuantity arrives as JSON strings, so the check below compares "4" and "9", not
            // numbers.
            Reply("GET", "api/Purchase/GetItemTransferDetails", "[{\"ItId\":\"81\",\"ItemCode\":\"IC-1001\",\"IssQuantity\":\"4\"},{\"ItId\":\"82\",\"ItemCode\":\"IC-1002\",\"IssQuantity\":\"9\"}]");
            Reply("POST", "api/Purchase/SaveItemsTransfer", "\"TR-301\"");
            Reply("PUT", "api/Purchase/VerifyitemstrasnferBelowDefinelevel", "\"TR-301 verified\"");
            Reply("GET", "api/Purchase/GetItemstransferDetailsUpd", "[{\"ItId\":\"83\",\"ItemCode\":\"IC-1003\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            List<ItemsTransfer> items = purchase.GetItemTransferDetails("CC-100", "3");
            // The ints 1 and 2 are passed but not checked in the query; only Refno and CCCode are
            // read back.
            List<ItemsTransfer> returned = purchase.GetItemstransferDetailsUpd("TR-301", 1, 2, "R&M-100");
            string saved = purchase.SaveItemsTransfer(new ItemsTransfer { FromCC = "CC-100", ToCC = "CC-200", Remarks = "Shift" });
            // IndentPresentLevel is an int, and the PUT body check reads it back as 1.
            string verified = purchase.VerifyitemstrasnferBelowDefinelevel(new ItemsTransfer { Refno = "TR-301", IndentPresentLevel = 1 });

            Assert.Equal(new[] { "IC-1001", "IC-1002" }, items.Select(i => i.ItemCode));
            Assert.Equal(new[] { "4", "9" }, items.Select(i => i.IssQuantity));
            Assert.Equal("CC-100", Query("api/Purchase/GetItemTransferDetails")["CCode"]);
            Assert.Equal("3", Query("api/Purchase/GetItemTransferDetails")["RID"]);
            // Single() also proves that the one-row reply yields exactly one item.
            Assert.Equal("IC-1003", returned.Single().ItemCode);
            // "R&M-100" contains an ampersand. Reading it back whole means the layer must
            // URL-encode the value; otherwise the & would start a new parameter and CCCode would
            // come back as "R".
            Assert.Equal(new[] { "TR-301", "R&M-100" }, new[] { Query("api/Purchase/GetItemstransferDetailsUpd")["Refno"], Query("api/Purchase/GetItemstransferDetailsUpd")["CCCode"] });
            Assert.Equal("TR-301", saved);
            Assert.Equal("CC-100", (string)Body("POST", "api/Purchase/SaveItemsTransfer")["FromCC"]);
            Assert.Equal("CC-200", (string)Body("POST", "api/Purchase/SaveItemsTransfer")["ToCC"]);
            Assert.Equal("TR-301 verified", verified);
            Assert.Equal("TR-301", (string)Body("PUT", "api/Purchase/VerifyitemstrasnferBelowDefinelevel")["Refno"]);
            Assert.Equal(1, (int)Body("PUT", "api/Purchase/VerifyitemstrasnferBelowDefinelevel")["IndentPresentLevel"]);
        }

        [Fact]
        public void P11_IndentAndTransferRegisters()
        {
            // Both rows share CCode CC-100, so only Indno tells them apart in the checks.
            Reply("GET", "api/Purchase/ViewIndentGrid", "[{\"CCode\":\"CC-100\",\"Indno\":\"IND-701\"},{\"CCode\":\"CC-100\",\"Indno\":\"IND-704\"}]");
            // Both rows share Refno TR-301 and differ only in CCode.
            Reply("GET", "api/Purchase/ViewTransferItemsDetails", "[{\"CCode\":\"CC-100\",\"Refno\":\"TR-301\"},{\"CCode\":\"CC-200\",\"Refno\":\"TR-301\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The dates are dd-MM-yyyy strings, and they must reach the query unchanged as Fdate
            // and TDate, with the key casing as asserted.
            List<ViewIndents> indents = purchase.ViewIndentGrid("CC-100", "01-04-2024", "31-03-2025");
            List<Transfer> transferItems = purchase.ViewTransferItemsDetails("TR-301");

            Assert.Equal(new[] { "IND-701", "IND-704" }, indents.Select(i => i.Indno));
            Assert.Equal("CC-100", Query("api/Purchase/ViewIndentGrid")["CCode"]);
            Assert.Equal("01-04-2024", Query("api/Purchase/ViewIndentGrid")["Fdate"]);
            Assert.Equal("31-03-2025", Query("api/Purchase/ViewIndentGrid")["TDate"]);
            Assert.Equal(new[] { "CC-100", "CC-200" }, transferItems.Select(t => t.CCode));
            // Assert.All runs the inner check on every row and fails if any row carries a
            // different Refno.
            Assert.All(transferItems, t => Assert.Equal("TR-301", t.Refno));
            Assert.Equal("TR-301", Query("api/Purchase/ViewTransferItemsDetails")["Refno"]);
        }

        [Fact]
        public void P12_ReceiptOfTransferredItems()
        {
            Reply("GET", "api/Purchase/GetTransferRecieptDataGrid", "[{\"Refno\":\"TR-301\",\"Mrrno\":\"MRR-801\"},{\"Refno\":\"TR-301\",\"Mrrno\":\"MRR-802\"}]");
            Reply("PUT", "api/Purchase/SaveTransferReciept", "\"TR-301 received\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The second argument goes out as the query key Type.
            List<TransferReciept> lines = purchase.GetTransferRecieptDataGrid("TR-301", "Transfer");
            // Saving a receipt is a PUT, not a POST, and the test reads both Refno and Mrrno back
            // from its body.
            string received = purchase.SaveTransferReciept(new TransferReciept { Refno = "TR-301", Mrrno = "MRR-801" });

            Assert.Equal(new[] { "MRR-801", "MRR-802" }, lines.Select(l => l.Mrrno));
            Assert.All(lines, l => Assert.Equal("TR-301", l.Refno));
            Assert.Equal("TR-301", Query("api/Purchase/GetTransferRecieptDataGrid")["Refno"]);
            Assert.Equal("Transfer", Query("api/Purchase/GetTransferRecieptDataGrid")["Type"]);
            Assert.Equal("TR-301 received", received);
            Assert.Equal("TR-301", (string)Body("PUT", "api/Purchase/SaveTransferReciept")["Refno"]);
            Assert.Equal("MRR-801", (string)Body("PUT", "api/Purchase/SaveTransferReciept")["Mrrno"]);
        }

        [Fact]
        public void P13_MaterialReceipts()
        {
            // Both rows share Pono PO-601, which the Assert.All below relies on.
            Reply("GET", "api/Purchase/GridTransferRecieptMultiData", "[{\"Mrrno\":\"MRR-811\",\"Pono\":\"PO-601\"},{\"Mrrno\":\"MRR-812\",\"Pono\":\"PO-601\"}]");
            // This save is registered as a PUT and replies with the new MRR number, which the
            // method returns as its result.
            Reply("PUT", "api/Purchase/SaveVendorTransferReciept", "\"MRR-813\"");
            Reply("PUT", "api/Purchase/VerifyTransferRecieptother", "\"MRR-811 verified\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The arguments map by position: the MRR number goes to Mrrno and the PO number to
            // Pono.
            List<TransferReciept> lines = purchase.GridTransferRecieptMultiData("MRR-811", "PO-601");
            // Only Pono is set on the receipt, and the check reads back "PO-602" from the PUT
            // body.
            string saved = purchase.SaveVendorTransferReciept(new TransferReciept { Pono = "PO-602" });
            string verified = purchase.VerifyTransferRecieptother(new TransferReciept { Mrrno = "MRR-811" });

            Assert.Equal(new[] { "MRR-811", "MRR-812" }, lines.Select(l => l.Mrrno));
            Assert.All(lines, l => Assert.Equal("PO-601", l.Pono));
            Assert.Equal("MRR-811", Query("api/Purchase/GridTransferRecieptMultiData")["Mrrno"]);
            Assert.Equal("PO-601", Query("api/Purchase/GridTransferRecieptMultiData")["Pono"]);
            Assert.Equal("MRR-813", saved);
            Assert.Equal("PO-602", (string)Body("PUT", "api/Purchase/SaveVendorTransferReciept")["Pono"]);
            Assert.Equal("MRR-811 verified", verified);
            Assert.Equal("MRR-811", (string)Body("PUT", "api/Purchase/VerifyTransferRecieptother")["Mrrno"]);
        }

        [Fact]
        public void P14_SupplierPOs()
        {
            // Both grid rows point to the same indent, IND-701, matching the number passed in.
            Reply("GET", "api/Purchase/GetSupplerPOGridData", "[{\"Pono\":\"PO-601\",\"IndentNo\":\"IND-701\"},{\"Pono\":\"PO-602\",\"IndentNo\":\"IND-701\"}]");
            Reply("POST", "api/Purchase/SaveSupplierPO", "\"PO-603\"");
            Reply("PUT", "api/Purchase/ApproveSupplierPO", "\"PO-601 approved\"");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // The single indent number is sent as the query key IndentNo.
            List<POQuantityData> grid = purchase.GetSupplerPOGridData("IND-701");
            // CCCode is set but not asserted; Itemcode and IndentNo are the fields read back from
            // the posted body.
            string saved = purchase.SaveSupplierPO(new SupplierPO { IndentNo = "IND-701", Itemcode = "IC-1001", CCCode = "CC-100" });
            // The approve sends both PONo and IndentNo, but only PONo is checked in the PUT body.
            string approved = purchase.ApproveSupplierPO(new SupplierPO { PONo = "PO-601", IndentNo = "IND-701" });

            Assert.Equal(new[] { "PO-601", "PO-602" }, grid.Select(g => g.Pono));
            Assert.All(grid, g => Assert.Equal("IND-701", g.IndentNo));
            Assert.Equal("IND-701", Query("api/Purchase/GetSupplerPOGridData")["IndentNo"]);
            Assert.Equal("PO-603", saved);
            Assert.Equal("IC-1001", (string)Body("POST", "api/Purchase/SaveSupplierPO")["Itemcode"]);
            Assert.Equal("IND-701", (string)Body("POST", "api/Purchase/SaveSupplierPO")["IndentNo"]);
            Assert.Equal("PO-601 approved", approved);
            Assert.Equal("PO-601", (string)Body("PUT", "api/Purchase/ApproveSupplierPO")["PONo"]);
        }

        [Fact]
        public void P15_SupplierPOReport()
        {
            // Cost center rows use underscore names (CC_Id, CC_Code, CC_Name), and the checks
            // below read CC_Code and CC_Name.
            Reply("GET", "api/Reports/GetSupplierCC", "[{\"CC_Id\":1,\"CC_Code\":\"CC-100\",\"CC_Name\":\"Head office\"},{\"CC_Id\":2,\"CC_Code\":\"CC-200\",\"CC_Name\":\"Site B\"}]");
            Reply("GET", "api/Reports/GetSupplierPOForReport", "[{\"PONo\":\"PO-601\",\"CCCode\":\"CC-100\"},{\"PONo\":\"PO-605\",\"CCCode\":\"CC-100\"}]");
            PurchaseBusinessLayer purchase = new PurchaseBusinessLayer(Logger());

            // GetSupplierCC takes no arguments, so there is no query to inspect for it.
            List<CostCenter> ccs = purchase.GetSupplierCC();
            // The four arguments map in order to CCCode, FromDate, ToDate and Searchby, with
            // "Date" as the search mode.
            List<SupplierPO> pos = purchase.GetSupplierPOForReport("CC-100", "01-04-2024", "31-03-2025", "Date");

            Assert.Equal(new[] { "CC-100", "CC-200" }, ccs.Select(c => c.CC_Code));
            Assert.Equal("Site B", ccs[1].CC_Name);
            // Sent is called on the no-argument GET rather than reading a query key, since that
            // request has no parameters.
            Sent("GET", "api/Reports/GetSupplierCC");
            Assert.Equal(new[] { "PO-601", "PO-605" }, pos.Select(p => p.PONo));
            Assert.Equal("CC-100", Query("api/Reports/GetSupplierPOForReport")["CCCode"]);
            Assert.Equal("01-04-2024", Query("api/Reports/GetSupplierPOForReport")["FromDate"]);
            Assert.Equal("31-03-2025", Query("api/Reports/GetSupplierPOForReport")["ToDate"]);
            Assert.Equal("Date", Query("api/Reports/GetSupplierPOForReport")["Searchby"]);
        }
    }
}
