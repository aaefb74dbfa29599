/*
 * Checks that AccountsBusinessLayer turns each call into the expected HTTP request and maps the
 * canned JSON reply back into domain objects. Every test first registers replies with Reply
 * (method, path, JSON text). It then builds a fresh AccountsBusinessLayer with Logger(), makes its
 * calls, and compares the results with those replies and the recorded requests with the arguments
 * through Query and Body. Lookups are GETs whose arguments come back from Query as text. Saves are
 * POSTs and verifications or approvals are PUTs, whose entity is read back from the JSON body.
 * Sent is used for GETs that take no arguments.
 */
using System.Collections.Generic;
using System.Linq;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Reply, Query, Body, Sent and Logger are called unqualified, so they come from StandInTest;
    /// each test registers its own replies before calling the layer.
    /// </summary>
    public class AccountsJobsA46toA60Tests : StandInTest
    {
        /// <summary>
        /// xUnit supplies the fixture and the constructor only forwards it to StandInTest, keeping
        /// no state of its own.
        /// </summary>
        public AccountsJobsA46toA60Tests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Term loans are listed, saved and verified. The pending list comes from a two-element
        /// JSON array, so the first assertion proves order is kept (TL-11 then TL-12) and that role
        /// "6" is sent as the Roleid query value. The save and verify replies are JSON string
        /// literals, yet the returned strings carry no quotes, so the layer hands back the decoded
        /// string, not the raw body text.
        /// </summary>
        [Fact]
        public void A46_TermLoans()
        {
            Reply("GET", "api/Accounts/GetVerificationtlDetails", "[{\"Rowid\":\"TL-11\"},{\"Rowid\":\"TL-12\"}]");
            Reply("POST", "api/Accounts/SaveTLDetails", "\"Term loan TL-13 saved\"");
            Reply("PUT", "api/Accounts/Verifytermloan", "\"Term loan TL-11 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<Termloancreation> pending = accounts.GetVerificationtlDetails("6");
            string saved = accounts.SaveTLDetails(new Termloancreation { Rowid = "TL-13" });
            string verified = accounts.Verifytermloan(new Termloancreation { Rowid = "TL-11" });

            // Select projects Rowid from each item so Assert.Equal compares the sequences element
            // by element, failing on an absent item, an extra one or a swapped order.
            Assert.Equal(new[] { "TL-11", "TL-12" }, pending.Select(t => t.Rowid));
            Assert.Equal("6", Query("api/Accounts/GetVerificationtlDetails")["Roleid"]);
            Assert.Equal("Term loan TL-13 saved", saved);
            // Body reads back the JSON the layer posted; only Rowid was set on the entity, and it
            // must arrive unchanged as "TL-13".
            Assert.Equal("TL-13", (string)Body("POST", "api/Accounts/SaveTLDetails")["Rowid"]);
            Assert.Equal("Term loan TL-11 verified", verified);
            Assert.Equal("TL-11", (string)Body("PUT", "api/Accounts/Verifytermloan")["Rowid"]);
        }

        /// <summary>
        /// GetAllloans passes its filter text as the Type query value. Both TermLoanId (a number)
        /// and LoanNumber (a string) of each reply element must land on the Termloannos properties
        /// of the same names. The save goes out as a POST and the verification as a PUT, each
        /// carrying its TermloanPayment.
        /// </summary>
        [Fact]
        public void A47_TermLoanRepayments()
        {
            Reply("GET", "api/Accounts/GetAllloans", "[{\"TermLoanId\":21,\"LoanNumber\":\"LN-2101\"},{\"TermLoanId\":22,\"LoanNumber\":\"LN-2202\"}]");
            Reply("POST", "api/Accounts/Savetermloanpaymentdetails", "\"Repayment TLP-31 saved\"");
            Reply("PUT", "api/Accounts/Verifytermloanpayment", "\"Repayment TLP-30 verified\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<Termloannos> loans = accounts.GetAllloans("Secured");
            string saved = accounts.Savetermloanpaymentdetails(new TermloanPayment { Rowid = "TLP-31" });
            string verified = accounts.Verifytermloanpayment(new TermloanPayment { Rowid = "TLP-30" });

            // Two fields are checked per item, so a mapping that filled only one of the properties
            // would still fail.
            Assert.Equal(new[] { 21, 22 }, loans.Select(l => l.TermLoanId));
            Assert.Equal(new[] { "LN-2101", "LN-2202" }, loans.Select(l => l.LoanNumber));
            Assert.Equal("Secured", Query("api/Accounts/GetAllloans")["Type"]);
            Assert.Equal("Repayment TLP-31 saved", saved);
            Assert.Equal("TLP-31", (string)Body("POST", "api/Accounts/Savetermloanpaymentdetails")["Rowid"]);
            Assert.Equal("Repayment TLP-30 verified", verified);
            Assert.Equal("TLP-30", (string)Body("PUT", "api/Accounts/Verifytermloanpayment")["Rowid"]);
        }

        /// <summary>
        /// Account groups mix three entity types: master groups pending for role "8" come back by
        /// GroupId, a SubGroup is saved by numeric Id 61, and a MasterGroup is approved by GroupId.
        /// Each result is compared with the reply of its own path, so a call sent to another
        /// endpoint would not match these texts.
        /// </summary>
        [Fact]
        public void A48_AccountGroups()
        {
            Reply("GET", "api/Accounts/GetVerificationMasterGroups", "[{\"GroupId\":\"MG-4\"},{\"GroupId\":\"MG-5\"}]");
            Reply("POST", "api/Accounts/SaveSubGroup", "\"Sub group 61 saved\"");
            Reply("PUT", "api/Accounts/ApproveMasterGroup", "\"Master group MG-4 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<MasterGroup> pending = accounts.GetVerificationMasterGroups("8");
            string saved = accounts.SaveSubGroup(new SubGroup { Id = 61 });
            string approved = accounts.ApproveMasterGroup(new MasterGroup { GroupId = "MG-4" });

            Assert.Equal(new[] { "MG-4", "MG-5" }, pending.Select(g => g.GroupId));
            Assert.Equal("8", Query("api/Accounts/GetVerificationMasterGroups")["Roleid"]);
            Assert.Equal("Sub group 61 saved", saved);
            Assert.Equal(61, (int)Body("POST", "api/Accounts/SaveSubGroup")["Id"]);
            Assert.Equal("Master group MG-4 approved", approved);
            Assert.Equal("MG-4", (string)Body("PUT", "api/Accounts/ApproveMasterGroup")["GroupId"]);
        }

        /// <summary>
        /// GetLedgerAccHeads takes three arguments and each becomes its own query value: "G-2" as
        /// Groupid, the int 5 as Subgroupid and "Bank" as Ledgertype. SaveLedger is checked for
        /// both LedgerId and LedgerName in the posted body, while ApproveLedger only needs LedgerId
        /// 70 in the PUT body.
        /// </summary>
        [Fact]
        public void A49_Ledgers()
        {
            Reply("GET", "api/Accounts/GetLedgerAccHeads", "[{\"AccHeadVal\":\"BK-1\",\"AccHeadName\":\"City Bank\"},{\"AccHeadVal\":\"BK-2\",\"AccHeadName\":\"Port Bank\"}]");
            Reply("POST", "api/Accounts/SaveLedger", "\"Ledger 71 saved\"");
            Reply("PUT", "api/Accounts/ApproveLedger", "\"Ledger 70 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<LedgerAccHead> heads = accounts.GetLedgerAccHeads("G-2", 5, "Bank");
            string saved = accounts.SaveLedger(new LedgerCreation { LedgerId = 71, LedgerName = "CityBankLedger" });
            string approved = accounts.ApproveLedger(new LedgerCreation { LedgerId = 70 });

            Assert.Equal(new[] { "BK-1", "BK-2" }, heads.Select(h => h.AccHeadVal));
            Assert.Equal(new[] { "City Bank", "Port Bank" }, heads.Select(h => h.AccHeadName));
            Assert.Equal("G-2", Query("api/Accounts/GetLedgerAccHeads")["Groupid"]);
            // The int argument 5 is compared with the string "5", because Query returns its values
            // as text.
            Assert.Equal("5", Query("api/Accounts/GetLedgerAccHeads")["Subgroupid"]);
            Assert.Equal("Bank", Query("api/Accounts/GetLedgerAccHeads")["Ledgertype"]);
            Assert.Equal("Ledger 71 saved", saved);
            Assert.Equal(71, (int)Body("POST", "api/Accounts/SaveLedger")["LedgerId"]);
            Assert.Equal("CityBankLedger", (string)Body("POST", "api/Accounts/SaveLedger")["LedgerName"]);
            Assert.Equal("Ledger 70 approved", approved);
            Assert.Equal(70, (int)Body("PUT", "api/Accounts/ApproveLedger")["LedgerId"]);
        }

        /// <summary>
        /// Journal vouchers follow the list, save, approve pattern keyed by TranNo: role "9" lists
        /// JV-101 and JV-102, JV-103 is saved by POST and JV-101 is approved by PUT. The save and
        /// approve replies differ in wording, so a swap between the two calls would fail.
        /// </summary>
        [Fact]
        public void A50_JournalVouchers()
        {
            Reply("GET", "api/Accounts/GetVerificationJV", "[{\"TranNo\":\"JV-101\"},{\"TranNo\":\"JV-102\"}]");
            Reply("POST", "api/Accounts/Savejournal", "\"Journal JV-103 saved\"");
            Reply("PUT", "api/Accounts/ApproveJV", "\"Journal JV-101 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<JournalVoucherCreation> pending = accounts.GetVerificationJV("9");
            string saved = accounts.Savejournal(new JournalVoucherCreation { TranNo = "JV-103" });
            string approved = accounts.ApproveJV(new JournalVoucherCreation { TranNo = "JV-101" });

            Assert.Equal(new[] { "JV-101", "JV-102" }, pending.Select(j => j.TranNo));
            Assert.Equal("9", Query("api/Accounts/GetVerificationJV")["Roleid"]);
            Assert.Equal("Journal JV-103 saved", saved);
            Assert.Equal("JV-103", (string)Body("POST", "api/Accounts/Savejournal")["TranNo"]);
            Assert.Equal("Journal JV-101 approved", approved);
            Assert.Equal("JV-101", (string)Body("PUT", "api/Accounts/ApproveJV")["TranNo"]);
        }

        /// <summary>
        /// GetLedgerReportData maps a single JSON object rather than an array to LedgerReport.
        /// GetLedgerDetailedSummary returns a List&lt;dynamic&gt; whose items are read by member
        /// name. GetProfitAndLossData calls a Reports path rather than an Accounts one. The ledger
        /// report sends all five arguments as text, so the ints 12, 2024 and 2025 appear as "12",
        /// "2024" and "2025".
        /// </summary>
        [Fact]
        public void A51_LedgerAndProfitAndLossReports()
        {
            Reply("GET", "api/Accounts/GetLedgerReportData", "{\"LedgerId\":12}");
            Reply("GET", "api/Accounts/GetLedgerDetailedSummary", "[{\"Particulars\":\"Opening\",\"Amount\":150.5},{\"Particulars\":\"Closing\",\"Amount\":90}]");
            Reply("GET", "api/Reports/GetProfitAndLossData", "{\"ProfitAndLossId\":3,\"ProfitAndLossDescription\":\"NetProfit\"}");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            LedgerReport report = accounts.GetLedgerReportData(12, "01-04-2024", "31-03-2025", 2024, 2025);
            List<dynamic> summary = accounts.GetLedgerDetailedSummary(12, "7", "2024-25");
            ProfitAndLoss profitAndLoss = accounts.GetProfitAndLossData("2024", "2025", "Detailed");

            Assert.Equal(12, report.LedgerId);
            var ledgerQuery = Query("api/Accounts/GetLedgerReportData");
            // Gathering the five query values into one array lets a single assertion check names
            // and order together; for example "01-04-2024" must arrive under FromDate exactly as
            // passed.
            Assert.Equal(new[] { "12", "01-04-2024", "31-03-2025", "2024", "2025" },
                new[] { ledgerQuery["LedgerId"], ledgerQuery["FromDate"], ledgerQuery["ToDate"], ledgerQuery["CurrentYear"], ledgerQuery["Nextyear"] });
            Assert.Equal(2, summary.Count);
            // These casts are resolved at run time because the items are dynamic; the reply's
            // integer 90 on the second row must convert to the decimal 90m.
            Assert.Equal("Opening", (string)summary[0].Particulars);
            Assert.Equal(90m, (decimal)summary[1].Amount);
            // This endpoint uses the lowercase keys ledgerid, id and year, unlike the capitalised
            // keys of GetLedgerReportData; the id "7" and year "2024-25" pass through as given.
            Assert.Equal("12", Query("api/Accounts/GetLedgerDetailedSummary")["ledgerid"]);
            Assert.Equal("7", Query("api/Accounts/GetLedgerDetailedSummary")["id"]);
            Assert.Equal("2024-25", Query("api/Accounts/GetLedgerDetailedSummary")["year"]);
            Assert.Equal(3, profitAndLoss.ProfitAndLossId);
            Assert.Equal("NetProfit", profitAndLoss.ProfitAndLossDescription);
            Assert.Equal("Detailed", Query("api/Reports/GetProfitAndLossData")["ReportType"]);
            Assert.Equal("2025", Query("api/Reports/GetProfitAndLossData")["ToYear"]);
        }

        /// <summary>
        /// IT codes are read for role "10", and the reply's property names itId and Itcode must
        /// both map onto ITCode. The save sends itId 43 with Itcode IT-43, and its body is checked
        /// by Itcode. The approval is checked by itId 41.
        /// </summary>
        [Fact]
        public void A52_ITCodes()
        {
            Reply("GET", "api/Accounts/GetApprovalItCodes", "[{\"itId\":41,\"Itcode\":\"IT-41\"},{\"itId\":42,\"Itcode\":\"IT-42\"}]");
            Reply("POST", "api/Accounts/SaveITCode", "\"IT code IT-43 saved\"");
            Reply("PUT", "api/Accounts/ApproveITCode", "\"IT code IT-41 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<ITCode> pending = accounts.GetApprovalItCodes("10");
            string saved = accounts.SaveITCode(new ITCode { itId = 43, Itcode = "IT-43" });
            string approved = accounts.ApproveITCode(new ITCode { itId = 41 });

            Assert.Equal(new[] { 41, 42 }, pending.Select(i => i.itId));
            Assert.Equal(new[] { "IT-41", "IT-42" }, pending.Select(i => i.Itcode));
            Assert.Equal("10", Query("api/Accounts/GetApprovalItCodes")["Roleid"]);
            Assert.Equal("IT code IT-43 saved", saved);
            Assert.Equal("IT-43", (string)Body("POST", "api/Accounts/SaveITCode")["Itcode"]);
            Assert.Equal("IT code IT-41 approved", approved);
            Assert.Equal(41, (int)Body("PUT", "api/Accounts/ApproveITCode")["itId"]);
        }

        /// <summary>
        /// The DCA methods do not share names with their paths: AddDCADetails posts to SaveNewDCA,
        /// while ApproveDCA goes to ApproveDCA by PUT. The POST body is read under SaveNewDCA, so a
        /// rename of either the method or the path must keep this pairing. The approval sends both
        /// DCAID and DCACode, and DCAID 51 is what its body is checked for.
        /// </summary>
        [Fact]
        public void A53_DCAs()
        {
            Reply("GET", "api/Accounts/GetVerificationDCA", "[{\"DCAID\":51,\"DCACode\":\"DCA-51\"},{\"DCAID\":52,\"DCACode\":\"DCA-52\"}]");
            Reply("POST", "api/Accounts/SaveNewDCA", "\"DCA DCA-53 saved\"");
            Reply("PUT", "api/Accounts/ApproveDCA", "\"DCA DCA-51 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<BasicDCADetails> pending = accounts.GetVerificationDCA("11");
            string saved = accounts.AddDCADetails(new AddEditDCA { DCAID = 53, DCACode = "DCA-53" });
            string approved = accounts.ApproveDCA(new AddEditDCA { DCAID = 51, DCACode = "DCA-51" });

            Assert.Equal(new[] { 51, 52 }, pending.Select(d => d.DCAID));
            Assert.Equal(new[] { "DCA-51", "DCA-52" }, pending.Select(d => d.DCACode));
            Assert.Equal("11", Query("api/Accounts/GetVerificationDCA")["Roleid"]);
            Assert.Equal("DCA DCA-53 saved", saved);
            Assert.Equal("DCA-53", (string)Body("POST", "api/Accounts/SaveNewDCA")["DCACode"]);
            Assert.Equal("DCA DCA-51 approved", approved);
            Assert.Equal(51, (int)Body("PUT", "api/Accounts/ApproveDCA")["DCAID"]);
        }

        /// <summary>
        /// GetCloseSubDCADetailsbyRoleid takes the role as the int 12 and the type "Close", sent as
        /// Roleid "12" and Type. As with DCAs, AddSubDCADetails posts to SaveNewSubDCA, and
        /// ApproveSubDCA PUTs its SubDCA. Both bodies are checked by SDCACode.
        /// </summary>
        [Fact]
        public void A54_SubDCAs()
        {
            Reply("GET", "api/Accounts/GetCloseSubDCADetailsbyRoleid", "[{\"SDCACode\":\"SDCA-51-1\"},{\"SDCACode\":\"SDCA-51-2\"}]");
            Reply("POST", "api/Accounts/SaveNewSubDCA", "\"Sub-DCA SDCA-51-3 saved\"");
            Reply("PUT", "api/Accounts/ApproveSubDCA", "\"Sub-DCA SDCA-51-1 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<SubDCA> closing = accounts.GetCloseSubDCADetailsbyRoleid(12, "Close");
            string saved = accounts.AddSubDCADetails(new SubDCA { SDCACode = "SDCA-51-3" });
            string approved = accounts.ApproveSubDCA(new SubDCA { SDCACode = "SDCA-51-1" });

            Assert.Equal(new[] { "SDCA-51-1", "SDCA-51-2" }, closing.Select(s => s.SDCACode));
            Assert.Equal("12", Query("api/Accounts/GetCloseSubDCADetailsbyRoleid")["Roleid"]);
            Assert.Equal("Close", Query("api/Accounts/GetCloseSubDCADetailsbyRoleid")["Type"]);
            Assert.Equal("Sub-DCA SDCA-51-3 saved", saved);
            Assert.Equal("SDCA-51-3", (string)Body("POST", "api/Accounts/SaveNewSubDCA")["SDCACode"]);
            Assert.Equal("Sub-DCA SDCA-51-1 approved", approved);
            Assert.Equal("SDCA-51-1", (string)Body("PUT", "api/Accounts/ApproveSubDCA")["SDCACode"]);
        }

        /// <summary>
        /// The tax listing is GST-specific (GetVerificationGstTaxes for role "13"), the save goes
        /// to SaveGeneralTax and the approval to ApproveTaxGST. All three exchange CreateTaxes by
        /// numeric Taxid: 81 and 82 are listed, 83 is saved and 81 is approved.
        /// </summary>
        [Fact]
        public void A55_TaxMasters()
        {
            Reply("GET", "api/Accounts/GetVerificationGstTaxes", "[{\"Taxid\":81},{\"Taxid\":82}]");
            Reply("POST", "api/Accounts/SaveGeneralTax", "\"General tax 83 saved\"");
            Reply("PUT", "api/Accounts/ApproveTaxGST", "\"GST tax 81 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<CreateTaxes> pending = accounts.GetVerificationGstTaxes("13");
            string saved = accounts.SaveGeneralTax(new CreateTaxes { Taxid = 83 });
            string approved = accounts.ApproveTaxGST(new CreateTaxes { Taxid = 81 });

            Assert.Equal(new[] { 81, 82 }, pending.Select(t => t.Taxid));
            Assert.Equal("13", Query("api/Accounts/GetVerificationGstTaxes")["Roleid"]);
            Assert.Equal("General tax 83 saved", saved);
            Assert.Equal(83, (int)Body("POST", "api/Accounts/SaveGeneralTax")["Taxid"]);
            Assert.Equal("GST tax 81 approved", approved);
            Assert.Equal(81, (int)Body("PUT", "api/Accounts/ApproveTaxGST")["Taxid"]);
        }

        /// <summary>
        /// GetTDSNames takes no arguments, so Sent is used instead of Query to check its GET.
        /// GetTDSSDCANames passes the DCA code under the lowercase key code. The configuration save
        /// posts a TDSConfigure whose code must appear unchanged in the body.
        /// </summary>
        [Fact]
        public void A56_TDSNamesAndConfiguration()
        {
            Reply("GET", "api/Accounts/GetTDSNames", "[{\"TDSId\":91,\"TDSName\":\"Contractors\"},{\"TDSId\":92,\"TDSName\":\"Rent\"}]");
            Reply("GET", "api/Accounts/GetTDSSDCANames", "[{\"code\":\"SDCA-40-1\"},{\"code\":\"SDCA-40-2\"}]");
            Reply("POST", "api/Accounts/SaveTDSConfigDetails", "\"TDS configuration DCA-40 saved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<TDSNames> names = accounts.GetTDSNames();
            List<TDSSDCAs> subDcas = accounts.GetTDSSDCANames("DCA-40");
            string saved = accounts.SaveTDSConfigDetails(new TDSConfigure { code = "DCA-40" });

            Assert.Equal(new[] { 91, 92 }, names.Select(n => n.TDSId));
            Assert.Equal(new[] { "Contractors", "Rent" }, names.Select(n => n.TDSName));
            Sent("GET", "api/Accounts/GetTDSNames");
            Assert.Equal(new[] { "SDCA-40-1", "SDCA-40-2" }, subDcas.Select(s => s.code));
            Assert.Equal("DCA-40", Query("api/Accounts/GetTDSSDCANames")["code"]);
            Assert.Equal("TDS configuration DCA-40 saved", saved);
            Assert.Equal("DCA-40", (string)Body("POST", "api/Accounts/SaveTDSConfigDetails")["code"]);
        }

        /// <summary>
        /// GetCCForOD sends its mode as Type and returns CostCenter rows, which are compared by
        /// CC_Code. GetCDConfigview takes the year, previous year and type in that order, and they
        /// arrive as FYear, PrevYear and Type. Swapping its first two arguments would send
        /// "2023-24" as FYear and fail. The overhead save posts a CCOverheadDepreciation with the
        /// cost-centre code in CCCvalue.
        /// </summary>
        [Fact]
        public void A57_OverheadDepreciationAndAccrualConfiguration()
        {
            Reply("GET", "api/Accounts/GetCCForOD", "[{\"CC_Id\":1,\"CC_Code\":\"CC-101\",\"CC_Name\":\"North\"},{\"CC_Id\":2,\"CC_Code\":\"CC-102\",\"CC_Name\":\"South\"}]");
            Reply("GET", "api/Accounts/GetCDConfigview", "[{\"CompanyDepreciationId\":5,\"CompanyDepreciationDescription\":\"Vehicles\"},{\"CompanyDepreciationId\":6,\"CompanyDepreciationDescription\":\"Machinery\"}]");
            Reply("POST", "api/Accounts/SaveCCOverheadValues", "\"Overhead for CC-101 saved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<CostCenter> costCentres = accounts.GetCCForOD("Overhead");
            List<CompanyDepreciationConfigure> configs = accounts.GetCDConfigview("2024-25", "2023-24", "Company");
            string saved = accounts.SaveCCOverheadValues(new CCOverheadDepreciation { CCCvalue = "CC-101" });

            Assert.Equal(new[] { "CC-101", "CC-102" }, costCentres.Select(c => c.CC_Code));
            Assert.Equal("Overhead", Query("api/Accounts/GetCCForOD")["Type"]);
            Assert.Equal(new[] { 5, 6 }, configs.Select(c => c.CompanyDepreciationId));
            Assert.Equal("Machinery", configs[1].CompanyDepreciationDescription);
            Assert.Equal("2024-25", Query("api/Accounts/GetCDConfigview")["FYear"]);
            Assert.Equal("2023-24", Query("api/Accounts/GetCDConfigview")["PrevYear"]);
            Assert.Equal("Company", Query("api/Accounts/GetCDConfigview")["Type"]);
            Assert.Equal("Overhead for CC-101 saved", saved);
            Assert.Equal("CC-101", (string)Body("POST", "api/Accounts/SaveCCOverheadValues")["CCCvalue"]);
        }

        /// <summary>
        /// Accrued-interest and depreciation reports span two controllers. The cost-centre list and
        /// the interest summary call Reports paths, while the IT depreciation grid calls an
        /// Accounts path. GetAccruedInterestReportSummary takes an int Type, so 2 arrives as the
        /// query text "2", and its single JSON object reply maps to AccruedDateData by CCCode.
        /// </summary>
        [Fact]
        public void A58_AccruedInterestAndDepreciationReports()
        {
            Reply("GET", "api/Reports/GetAccruedDepreciationCCForReport", "[{\"CC_Id\":3,\"CC_Code\":\"CC-103\"},{\"CC_Id\":4,\"CC_Code\":\"CC-104\"}]");
            Reply("GET", "api/Reports/GetAccruedInterestReportSummary", "{\"CCCode\":\"CC-103\"}");
            Reply("GET", "api/Accounts/GetITDepreciationReportGrid", "[{\"ITDepreciationId\":7,\"ITDepreciationDescription\":\"Plant\"},{\"ITDepreciationId\":8,\"ITDepreciationDescription\":\"Computers\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<CostCenter> costCentres = accounts.GetAccruedDepreciationCCForReport("Accrued");
            AccruedDateData summary = accounts.GetAccruedInterestReportSummary("CC-103", "31-03-2025", 2);
            List<ITDepreciationReport> itDepreciation = accounts.GetITDepreciationReportGrid("2024-25");

            Assert.Equal(new[] { "CC-103", "CC-104" }, costCentres.Select(c => c.CC_Code));
            Assert.Equal("Accrued", Query("api/Reports/GetAccruedDepreciationCCForReport")["Type"]);
            Assert.Equal("CC-103", summary.CCCode);
            Assert.Equal("CC-103", Query("api/Reports/GetAccruedInterestReportSummary")["CCCode"]);
            Assert.Equal("31-03-2025", Query("api/Reports/GetAccruedInterestReportSummary")["Date"]);
            Assert.Equal("2", Query("api/Reports/GetAccruedInterestReportSummary")["Type"]);
            Assert.Equal(new[] { 7, 8 }, itDepreciation.Select(d => d.ITDepreciationId));
            Assert.Equal("Computers", itDepreciation[1].ITDepreciationDescription);
            Assert.Equal("2024-25", Query("api/Accounts/GetITDepreciationReportGrid")["FYear"]);
        }

        /// <summary>
        /// Stock reconciliation results are List&lt;object&gt;, and each element is cast to
        /// JObject, so the layer must leave the rows as raw JSON objects instead of mapping them to
        /// a type. For example, the second row's Balance 15 is read straight from its JObject.
        /// </summary>
        [Fact]
        public void A59_StockReconciliationReport()
        {
            Reply("GET", "api/Reports/GetStockReconcilationData", "[{\"ItemCode\":\"IT-501\",\"Balance\":40},{\"ItemCode\":\"IT-502\",\"Balance\":15}]");
            Reply("GET", "api/Reports/GetStockReconcilationSummaryData", "[{\"TranNo\":\"ISS-1\",\"Quantity\":25},{\"TranNo\":\"ISS-2\",\"Quantity\":10}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<object> stock = accounts.GetStockReconcilationData("CC-105", "Material");
            List<object> movements = accounts.GetStockReconcilationSummaryData("CC-105", "Material", "Issue", "IT-501");

            Assert.Equal(new[] { "IT-501", "IT-502" }, stock.Select(s => (string)((JObject)s)["ItemCode"]));
            Assert.Equal(15, (int)((JObject)stock[1])["Balance"]);
            Assert.Equal("CC-105", Query("api/Reports/GetStockReconcilationData")["CCCode"]);
            Assert.Equal("Material", Query("api/Reports/GetStockReconcilationData")["Type"]);
            Assert.Equal(new[] { "ISS-1", "ISS-2" }, movements.Select(m => (string)((JObject)m)["TranNo"]));
            var summaryQuery = Query("api/Reports/GetStockReconcilationSummaryData");
            // The four summary arguments must appear in order as CCCode, Type, For and ItemCode;
            // the item IT-501 is the code of the first stock row.
            Assert.Equal(new[] { "CC-105", "Material", "Issue", "IT-501" },
                new[] { summaryQuery["CCCode"], summaryQuery["Type"], summaryQuery["For"], summaryQuery["ItemCode"] });
        }

        /// <summary>
        /// GetSubDCAbyDCA filters by DCACode, and GetNamebyCode sends Code and Type and maps one
        /// object with Name. GetDCAForHRRules is called on AccountsBusinessLayer but requests an HR
        /// path with no query values, so only Sent checks its request.
        /// </summary>
        [Fact]
        public void A60_SharedLookUpLists()
        {
            Reply("GET", "api/Accounts/GetSubDCAbyDCA", "[{\"SDCACode\":\"SDCA-12-1\"},{\"SDCACode\":\"SDCA-12-2\"}]");
            Reply("GET", "api/Accounts/GetNamebyCode", "{\"Name\":\"NorthSite\"}");
            Reply("GET", "api/HR/GetDCAForHRRules", "[{\"DCAID\":12,\"DCACode\":\"DCA-12\"},{\"DCAID\":14,\"DCACode\":\"DCA-14\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<SubDCA> subDcas = accounts.GetSubDCAbyDCA("DCA-12");
            NamebyCode name = accounts.GetNamebyCode("CC-101", "CostCenter");
            List<DCA> hrDcas = accounts.GetDCAForHRRules();

            Assert.Equal(new[] { "SDCA-12-1", "SDCA-12-2" }, subDcas.Select(s => s.SDCACode));
            Assert.Equal("DCA-12", Query("api/Accounts/GetSubDCAbyDCA")["DCACode"]);
            Assert.Equal("NorthSite", name.Name);
            Assert.Equal("CC-101", Query("api/Accounts/GetNamebyCode")["Code"]);
            Assert.Equal("CostCenter", Query("api/Accounts/GetNamebyCode")["Type"]);
            Assert.Equal(new[] { 12, 14 }, hrDcas.Select(d => d.DCAID));
            Assert.Equal(new[] { "DCA-12", "DCA-14" }, hrDcas.Select(d => d.DCACode));
            Sent("GET", "api/HR/GetDCAForHRRules");
        }
    }
}
