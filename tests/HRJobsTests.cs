/*
 * Checks HRBusinessLayer against canned HTTP replies. Each test registers JSON replies with Reply,
 * builds a fresh HRBusinessLayer with Logger(), makes its calls, and compares returned objects
 * with the replies and recorded requests with the arguments. Lists and single records come from
 * GETs; creating calls are POSTs, while deletes, updates, approvals, verifications and the
 * pre-close are PUTs whose entity is read back with Body. Query returns arguments as text under
 * the server's key names, and Sent is used for several argument-free GETs. The tests are split
 * into four classes by area, each forwarding StandInFixture to StandInTest.
 */
using System.Collections.Generic;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Rule and master-data tests. The first five send the shared HRRules type (HRRuleId,
    /// HRRuleDescription) to save, update and delete, while their list calls return a different
    /// type per rule. Each test therefore ties specific HRRules values to a specific path.
    /// </summary>
    public class HRJobsRuleTests : StandInTest
    {
        /// <summary>
        /// The xUnit-supplied fixture is only forwarded, and the class keeps no state of its own.
        /// </summary>
        public HRJobsRuleTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Holidays are listed as Holidays objects but saved and deleted as HRRules, so the holiday
        /// name travels as HRRuleDescription ("Ugadi") and the id as HRRuleId. The delete is a PUT
        /// carrying HRRuleId 12, not an HTTP DELETE.
        /// </summary>
        [Fact]
        public void H1_HolidayRules()
        {
            Reply("GET", "api/HR/GetAllHolidays", "[{\"HolidayId\":11,\"HolidayName\":\"Ugadi\"},{\"HolidayId\":12,\"HolidayName\":\"Onam\"}]");
            Reply("POST", "api/HR/SaveNewHoliday", "\"Holiday saved\"");
            Reply("PUT", "api/HR/DeleteHoliday", "\"Holiday deleted\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<Holidays> holidays = hr.GetAllHolidays();
            string saved = hr.SaveNewHoliday(new HRRules { HRRuleId = 21, HRRuleDescription = "Ugadi" });
            string deleted = hr.DeleteHoliday(new HRRules { HRRuleId = 12 });

            // Count is asserted before the indexers, so an empty or short list fails on the count
            // instead of throwing on holidays[0] or holidays[1].
            Assert.Equal(2, holidays.Count);
            Assert.Equal(11, holidays[0].HolidayId);
            Assert.Equal("Onam", holidays[1].HolidayName);
            Sent("GET", "api/HR/GetAllHolidays");
            Assert.Equal("Holiday saved", saved);
            Assert.Equal(21, (int)Body("POST", "api/HR/SaveNewHoliday")["HRRuleId"]);
            Assert.Equal("Ugadi", (string)Body("POST", "api/HR/SaveNewHoliday")["HRRuleDescription"]);
            Assert.Equal("Holiday deleted", deleted);
            Assert.Equal(12, (int)Body("PUT", "api/HR/DeleteHoliday")["HRRuleId"]);
        }

        /// <summary>
        /// The category list maps CategoryId and CategoryName. The save posts a new HRRules (5,
        /// "Trainee") and the update PUTs HRRules (4, "Skilled"). Both fields of the update body
        /// are checked, so an update payload lacking either would fail.
        /// </summary>
        [Fact]
        public void H2_EmployeeCategories()
        {
            Reply("GET", "api/HR/GetAllEmpCategories", "[{\"CategoryId\":3,\"CategoryName\":\"Staff\"},{\"CategoryId\":4,\"CategoryName\":\"Worker\"}]");
            Reply("POST", "api/HR/SaveNewEmpCategory", "\"Category saved\"");
            Reply("PUT", "api/HR/UpdateEmpCategory", "\"Category updated\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<EmpCategorys> categories = hr.GetAllEmpCategories();
            string saved = hr.SaveNewEmpCategory(new HRRules { HRRuleId = 5, HRRuleDescription = "Trainee" });
            string updated = hr.UpdateEmpCategory(new HRRules { HRRuleId = 4, HRRuleDescription = "Skilled" });

            Assert.Equal(2, categories.Count);
            Assert.Equal(3, categories[0].CategoryId);
            Assert.Equal("Worker", categories[1].CategoryName);
            Sent("GET", "api/HR/GetAllEmpCategories");
            Assert.Equal("Category saved", saved);
            Assert.Equal("Trainee", (string)Body("POST", "api/HR/SaveNewEmpCategory")["HRRuleDescription"]);
            Assert.Equal("Category updated", updated);
            Assert.Equal(4, (int)Body("PUT", "api/HR/UpdateEmpCategory")["HRRuleId"]);
            Assert.Equal("Skilled", (string)Body("PUT", "api/HR/UpdateEmpCategory")["HRRuleDescription"]);
        }

        /// <summary>
        /// Leave rules add an existence check. CheckCustomLeaveExist returns the decoded JSON
        /// string "Exists" and sends the int leave type 3 and category 7 as "3" and "7" under
        /// leavetypeid and CategoryId, with the state code under States. The rule list and save
        /// work like the other HRRules cases.
        /// </summary>
        [Fact]
        public void H3_LeaveRules()
        {
            Reply("GET", "api/HR/GetAllLPaidLeavesData", "[{\"ELorPaidLeaveRuleId\":31,\"ELorPaidLeaveRuleDescription\":\"EL-15\"},{\"ELorPaidLeaveRuleId\":32,\"ELorPaidLeaveRuleDescription\":\"PL-12\"}]");
            Reply("GET", "api/HR/CheckCustomLeaveExist", "\"Exists\"");
            Reply("POST", "api/HR/SaveELorPaidLeaveRule", "\"Leave rule saved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<ELorPaidLeaveRule> rules = hr.GetAllLPaidLeavesData();
            string exists = hr.CheckCustomLeaveExist(3, 7, "KA");
            string saved = hr.SaveELorPaidLeaveRule(new HRRules { HRRuleId = 33, HRRuleDescription = "EL-18" });

            Assert.Equal(2, rules.Count);
            Assert.Equal(31, rules[0].ELorPaidLeaveRuleId);
            Assert.Equal("PL-12", rules[1].ELorPaidLeaveRuleDescription);
            Assert.Equal("Exists", exists);
            Assert.Equal("3", Query("api/HR/CheckCustomLeaveExist")["leavetypeid"]);
            Assert.Equal("7", Query("api/HR/CheckCustomLeaveExist")["CategoryId"]);
            Assert.Equal("KA", Query("api/HR/CheckCustomLeaveExist")["States"]);
            Assert.Equal("Leave rule saved", saved);
            Assert.Equal(33, (int)Body("POST", "api/HR/SaveELorPaidLeaveRule")["HRRuleId"]);
            Assert.Equal("EL-18", (string)Body("POST", "api/HR/SaveELorPaidLeaveRule")["HRRuleDescription"]);
        }

        /// <summary>
        /// Listing returns AdvanceRules with AdvanceRuleId and AdvanceRuleDescription. The save
        /// posts HRRules with the description "Education", and the delete PUTs HRRuleId 41, the id
        /// of the first listed rule.
        /// </summary>
        [Fact]
        public void H4_SalaryAdvanceRules()
        {
            Reply("GET", "api/HR/GetAllAdvanceRuleData", "[{\"AdvanceRuleId\":41,\"AdvanceRuleDescription\":\"Festival\"},{\"AdvanceRuleId\":42,\"AdvanceRuleDescription\":\"Medical\"}]");
            Reply("POST", "api/HR/SaveHRAdvanceRule", "\"Advance rule saved\"");
            Reply("PUT", "api/HR/DeleteAdvanceRule", "\"Advance rule deleted\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<AdvanceRules> rules = hr.GetAllAdvanceRuleData();
            string saved = hr.SaveHRAdvanceRule(new HRRules { HRRuleId = 43, HRRuleDescription = "Education" });
            string deleted = hr.DeleteAdvanceRule(new HRRules { HRRuleId = 41 });

            Assert.Equal(2, rules.Count);
            Assert.Equal(41, rules[0].AdvanceRuleId);
            Assert.Equal("Medical", rules[1].AdvanceRuleDescription);
            Sent("GET", "api/HR/GetAllAdvanceRuleData");
            Assert.Equal("Advance rule saved", saved);
            Assert.Equal("Education", (string)Body("POST", "api/HR/SaveHRAdvanceRule")["HRRuleDescription"]);
            Assert.Equal("Advance rule deleted", deleted);
            Assert.Equal(41, (int)Body("PUT", "api/HR/DeleteAdvanceRule")["HRRuleId"]);
        }

        /// <summary>
        /// Notice-period rules follow the list, save, delete pattern. The delete targets 52, the
        /// second listed rule, so its PUT body must carry HRRuleId 52.
        /// </summary>
        [Fact]
        public void H5_NoticePeriodRules()
        {
            Reply("GET", "api/HR/GetNoticePeriodData", "[{\"NoticePeriodRuleId\":51,\"NoticePeriodRuleDescription\":\"30-days\"},{\"NoticePeriodRuleId\":52,\"NoticePeriodRuleDescription\":\"60-days\"}]");
            Reply("POST", "api/HR/SaveHRNoticePeriodRule", "\"Notice period saved\"");
            Reply("PUT", "api/HR/DeleteNoticePeriod", "\"Notice period deleted\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<EmployeeNoticePeriodRules> rules = hr.GetNoticePeriodData();
            string saved = hr.SaveHRNoticePeriodRule(new HRRules { HRRuleId = 53, HRRuleDescription = "90-days" });
            string deleted = hr.DeleteNoticePeriod(new HRRules { HRRuleId = 52 });

            Assert.Equal(2, rules.Count);
            Assert.Equal(51, rules[0].NoticePeriodRuleId);
            Assert.Equal("60-days", rules[1].NoticePeriodRuleDescription);
            Sent("GET", "api/HR/GetNoticePeriodData");
            Assert.Equal("Notice period saved", saved);
            Assert.Equal("90-days", (string)Body("POST", "api/HR/SaveHRNoticePeriodRule")["HRRuleDescription"]);
            Assert.Equal("Notice period deleted", deleted);
            Assert.Equal(52, (int)Body("PUT", "api/HR/DeleteNoticePeriod")["HRRuleId"]);
        }

        /// <summary>
        /// GetCostCenterStatesForMinWage filters states by skill type, sent as Skilltype, and
        /// returns State rows with State_Id and StateName. Save and delete both exchange
        /// SalaryMinWages. The delete also sends a name, and its PUT body is checked for
        /// SalaryHeadId 62.
        /// </summary>
        [Fact]
        public void H6_SalaryHeadsAndMinimumWages()
        {
            Reply("GET", "api/HR/GetCostCenterStatesForMinWage", "[{\"State_Id\":29,\"StateName\":\"Karnataka\"},{\"State_Id\":36,\"StateName\":\"Telangana\"}]");
            Reply("POST", "api/HR/SaveHRSalaryRules", "\"Salary rule saved\"");
            Reply("PUT", "api/HR/DeleteHRSalaryHeadMinWage", "\"Salary head deleted\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<State> states = hr.GetCostCenterStatesForMinWage("Skilled");
            string saved = hr.SaveHRSalaryRules(new SalaryMinWages { SalaryHeadId = 61, SalaryHeadName = "Basic" });
            string deleted = hr.DeleteHRSalaryHeadMinWage(new SalaryMinWages { SalaryHeadId = 62, SalaryHeadName = "HRA" });

            Assert.Equal(2, states.Count);
            Assert.Equal(29, states[0].State_Id);
            Assert.Equal("Telangana", states[1].StateName);
            Assert.Equal("Skilled", Query("api/HR/GetCostCenterStatesForMinWage")["Skilltype"]);
            Assert.Equal("Salary rule saved", saved);
            Assert.Equal(61, (int)Body("POST", "api/HR/SaveHRSalaryRules")["SalaryHeadId"]);
            Assert.Equal("Basic", (string)Body("POST", "api/HR/SaveHRSalaryRules")["SalaryHeadName"]);
            Assert.Equal("Salary head deleted", deleted);
            Assert.Equal(62, (int)Body("PUT", "api/HR/DeleteHRSalaryHeadMinWage")["SalaryHeadId"]);
        }

        /// <summary>
        /// Gratuity has a single rule: GetGratuityeRuleData maps one JSON object, not a list, to
        /// GratuityEligibility, and the save posts the same type with id 72 and description
        /// "4-years".
        /// </summary>
        [Fact]
        public void H7_GratuityRule()
        {
            Reply("GET", "api/HR/GetGratuityeRuleData", "{\"GratuityRuleId\":71,\"GratuityRuleDescription\":\"5-years\"}");
            Reply("POST", "api/HR/SaveHRGratuityRule", "\"Gratuity rule saved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            GratuityEligibility rule = hr.GetGratuityeRuleData();
            string saved = hr.SaveHRGratuityRule(new GratuityEligibility { GratuityRuleId = 72, GratuityRuleDescription = "4-years" });

            Assert.Equal(71, rule.GratuityRuleId);
            Assert.Equal("5-years", rule.GratuityRuleDescription);
            Sent("GET", "api/HR/GetGratuityeRuleData");
            Assert.Equal("Gratuity rule saved", saved);
            Assert.Equal(72, (int)Body("POST", "api/HR/SaveHRGratuityRule")["GratuityRuleId"]);
            Assert.Equal("4-years", (string)Body("POST", "api/HR/SaveHRGratuityRule")["GratuityRuleDescription"]);
        }

        /// <summary>
        /// GetStatesListForTax takes the int category 8, which is sent as CategoryId "8". Save and
        /// delete exchange ProfessionalTaxRules, and the delete is identified by
        /// ProfessionalTaxRuleId 82.
        /// </summary>
        [Fact]
        public void H8_ProfessionalTaxRules()
        {
            Reply("GET", "api/HR/GetStatesListForTax", "[{\"State_Id\":27,\"StateName\":\"Maharashtra\"},{\"State_Id\":33,\"StateName\":\"TamilNadu\"}]");
            Reply("POST", "api/HR/SaveHRTaxRule", "\"Tax rule saved\"");
            Reply("PUT", "api/HR/DeleteProfessionalTax", "\"Tax rule deleted\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<State> states = hr.GetStatesListForTax(8);
            string saved = hr.SaveHRTaxRule(new ProfessionalTaxRules { ProfessionalTaxRuleId = 81, ProfessionalTaxRuleDescription = "PT-200" });
            string deleted = hr.DeleteProfessionalTax(new ProfessionalTaxRules { ProfessionalTaxRuleId = 82 });

            Assert.Equal(2, states.Count);
            Assert.Equal(27, states[0].State_Id);
            Assert.Equal("TamilNadu", states[1].StateName);
            Assert.Equal("8", Query("api/HR/GetStatesListForTax")["CategoryId"]);
            Assert.Equal("Tax rule saved", saved);
            Assert.Equal(81, (int)Body("POST", "api/HR/SaveHRTaxRule")["ProfessionalTaxRuleId"]);
            Assert.Equal("PT-200", (string)Body("POST", "api/HR/SaveHRTaxRule")["ProfessionalTaxRuleDescription"]);
            Assert.Equal("Tax rule deleted", deleted);
            Assert.Equal(82, (int)Body("PUT", "api/HR/DeleteProfessionalTax")["ProfessionalTaxRuleId"]);
        }

        /// <summary>
        /// PF and ESI rules have a current rule and a history. GetPFESIRuleData maps one object
        /// (91, PF-12), GetPFESIHistory maps an array of earlier rules (89, 90), and the save posts
        /// a new PFESIRules (92, ESI-4). Both GETs take no arguments, and Sent confirms the history
        /// call.
        /// </summary>
        [Fact]
        public void H9_PFAndESIRules()
        {
            Reply("GET", "api/HR/GetPFESIRuleData", "{\"PFESIRuleId\":91,\"PFESIRuleDescription\":\"PF-12\"}");
            Reply("GET", "api/HR/GetPFESIHistory", "[{\"PFESIRuleId\":89,\"PFESIRuleDescription\":\"PF-10\"},{\"PFESIRuleId\":90,\"PFESIRuleDescription\":\"ESI-3\"}]");
            Reply("POST", "api/HR/SaveHRPFESIRule", "\"PF ESI rule saved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            PFESIRules current = hr.GetPFESIRuleData();
            List<PFESIRules> history = hr.GetPFESIHistory();
            string saved = hr.SaveHRPFESIRule(new PFESIRules { PFESIRuleId = 92, PFESIRuleDescription = "ESI-4" });

            Assert.Equal(91, current.PFESIRuleId);
            Assert.Equal("PF-12", current.PFESIRuleDescription);
            Assert.Equal(2, history.Count);
            Assert.Equal(89, history[0].PFESIRuleId);
            Assert.Equal("ESI-3", history[1].PFESIRuleDescription);
            Sent("GET", "api/HR/GetPFESIHistory");
            Assert.Equal("PF ESI rule saved", saved);
            Assert.Equal(92, (int)Body("POST", "api/HR/SaveHRPFESIRule")["PFESIRuleId"]);
            Assert.Equal("ESI-4", (string)Body("POST", "api/HR/SaveHRPFESIRule")["PFESIRuleDescription"]);
        }

        /// <summary>
        /// Other configurations use their own entity for list, save and delete: the save posts id
        /// 103 with PayDay-5, and the delete PUTs id 102, the second listed entry.
        /// </summary>
        [Fact]
        public void H10_OtherHRConfigurations()
        {
            Reply("GET", "api/HR/GetOtherConfigurations", "[{\"OtherConfigurationId\":101,\"OtherConfigurationDescription\":\"PayDay-7\"},{\"OtherConfigurationId\":102,\"OtherConfigurationDescription\":\"Bonus-8\"}]");
            Reply("POST", "api/HR/SaveHROtherRules", "\"Configuration saved\"");
            Reply("PUT", "api/HR/DeleteOtherRules", "\"Configuration deleted\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<OtherConfigurations> configurations = hr.GetOtherConfigurations();
            string saved = hr.SaveHROtherRules(new OtherConfigurations { OtherConfigurationId = 103, OtherConfigurationDescription = "PayDay-5" });
            string deleted = hr.DeleteOtherRules(new OtherConfigurations { OtherConfigurationId = 102 });

            Assert.Equal(2, configurations.Count);
            Assert.Equal(101, configurations[0].OtherConfigurationId);
            Assert.Equal("Bonus-8", configurations[1].OtherConfigurationDescription);
            Sent("GET", "api/HR/GetOtherConfigurations");
            Assert.Equal("Configuration saved", saved);
            Assert.Equal(103, (int)Body("POST", "api/HR/SaveHROtherRules")["OtherConfigurationId"]);
            Assert.Equal("PayDay-5", (string)Body("POST", "api/HR/SaveHROtherRules")["OtherConfigurationDescription"]);
            Assert.Equal("Configuration deleted", deleted);
            Assert.Equal(102, (int)Body("PUT", "api/HR/DeleteOtherRules")["OtherConfigurationId"]);
        }
    }

    /// <summary>
    /// Staff registration, salary banks, attendance records and attendance reports, each checked
    /// through its own replies.
    /// </summary>
    public class HRJobsStaffTests : StandInTest
    {
        public HRJobsStaffTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// GetOldEmpForRejoin sends the category and reference-number prefix as Category and Prefix
        /// ("Staff", "EMP-11") and returns EmployeeRegistration rows. Registration is a POST and
        /// approval a PUT, both keyed by EmpRefNo.
        /// </summary>
        [Fact]
        public void H11_StaffRegistration()
        {
            Reply("GET", "api/HR/GetOldEmpForRejoin", "[{\"EmpRefNo\":\"EMP-1101\"},{\"EmpRefNo\":\"EMP-1102\"}]");
            Reply("POST", "api/HR/SaveStaffRegistration", "\"Staff EMP-1103 registered\"");
            Reply("PUT", "api/HR/ApproveStaffRegistration", "\"Staff EMP-1101 approved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<EmployeeRegistration> former = hr.GetOldEmpForRejoin("Staff", "EMP-11");
            string saved = hr.SaveStaffRegistration(new EmployeeRegistration { EmpRefNo = "EMP-1103" });
            string approved = hr.ApproveStaffRegistration(new EmployeeRegistration { EmpRefNo = "EMP-1101" });

            Assert.Equal(2, former.Count);
            Assert.Equal("EMP-1101", former[0].EmpRefNo);
            Assert.Equal("EMP-1102", former[1].EmpRefNo);
            Assert.Equal("Staff", Query("api/HR/GetOldEmpForRejoin")["Category"]);
            Assert.Equal("EMP-11", Query("api/HR/GetOldEmpForRejoin")["Prefix"]);
            Assert.Equal("Staff EMP-1103 registered", saved);
            Assert.Equal("EMP-1103", (string)Body("POST", "api/HR/SaveStaffRegistration")["EmpRefNo"]);
            Assert.Equal("Staff EMP-1101 approved", approved);
            Assert.Equal("EMP-1101", (string)Body("PUT", "api/HR/ApproveStaffRegistration")["EmpRefNo"]);
        }

        /// <summary>
        /// Banks are read as BankDetails but saved as EmployeeBanks, and both use Bank_Id and
        /// Bank_Name; Bank_Id is text ("B-123"). GetEmployeeBanks takes no arguments, so Sent
        /// checks its GET.
        /// </summary>
        [Fact]
        public void H12_EmployeeSalaryBanks()
        {
            Reply("GET", "api/HR/GetEmployeeBanks", "[{\"Bank_Id\":\"B-121\",\"Bank_Name\":\"Canara\"},{\"Bank_Id\":\"B-122\",\"Bank_Name\":\"Indian\"}]");
            Reply("POST", "api/HR/SaveEmployeeBank", "\"Bank saved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<BankDetails> banks = hr.GetEmployeeBanks();
            string saved = hr.SaveEmployeeBank(new EmployeeBanks { Bank_Id = "B-123", Bank_Name = "Vijaya" });

            Assert.Equal(2, banks.Count);
            Assert.Equal("B-121", banks[0].Bank_Id);
            Assert.Equal("Indian", banks[1].Bank_Name);
            Sent("GET", "api/HR/GetEmployeeBanks");
            Assert.Equal("Bank saved", saved);
            Assert.Equal("B-123", (string)Body("POST", "api/HR/SaveEmployeeBank")["Bank_Id"]);
            Assert.Equal("Vijaya", (string)Body("POST", "api/HR/SaveEmployeeBank")["Bank_Name"]);
        }

        /// <summary>
        /// Attendance verification takes the role as the int 13, sent as Roleid "13". Records are
        /// saved by POST and approved by PUT, each identified by TransNo.
        /// </summary>
        [Fact]
        public void H13_Attendance()
        {
            Reply("GET", "api/HR/GetVerificationAttendance", "[{\"TransNo\":\"ATT-131\"},{\"TransNo\":\"ATT-132\"}]");
            Reply("POST", "api/HR/SaveStaffAttendance", "\"Attendance ATT-133 saved\"");
            Reply("PUT", "api/HR/ApproveStaffAttendance", "\"Attendance ATT-131 approved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<Attendance> pending = hr.GetVerificationAttendance(13);
            string saved = hr.SaveStaffAttendance(new Attendance { TransNo = "ATT-133" });
            string approved = hr.ApproveStaffAttendance(new Attendance { TransNo = "ATT-131" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("ATT-131", pending[0].TransNo);
            Assert.Equal("ATT-132", pending[1].TransNo);
            Assert.Equal("13", Query("api/HR/GetVerificationAttendance")["Roleid"]);
            Assert.Equal("Attendance ATT-133 saved", saved);
            Assert.Equal("ATT-133", (string)Body("POST", "api/HR/SaveStaffAttendance")["TransNo"]);
            Assert.Equal("Attendance ATT-131 approved", approved);
            Assert.Equal("ATT-131", (string)Body("PUT", "api/HR/ApproveStaffAttendance")["TransNo"]);
        }

        /// <summary>
        /// GetEmployeesReportData maps rows to AttendanceReportList and sends its four arguments as
        /// TypeValue, FromDate, ToDate and ReportType. GetAttendanceData returns List&lt;object&gt;
        /// whose elements are cast to JObject, so those rows must stay raw JSON. Its keys mix case
        /// (Month but year), and the month "03" must keep its leading zero.
        /// </summary>
        [Fact]
        public void H14_AttendanceReports()
        {
            Reply("GET", "api/HR/GetEmployeesReportData", "[{\"Employeeid\":\"E-141\",\"EmployeeName\":\"Ravi\"},{\"Employeeid\":\"E-142\",\"EmployeeName\":\"Meena\"}]");
            Reply("GET", "api/HR/GetAttendanceData", "[{\"Employeeid\":\"E-141\",\"Present\":22},{\"Employeeid\":\"E-142\",\"Present\":20}]");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<AttendanceReportList> employees = hr.GetEmployeesReportData("CC-140", "2024-03-01", "2024-03-31", "CostCenter");
            List<object> rows = hr.GetAttendanceData("E-141", "03", "2024", "Employee");

            Assert.Equal(2, employees.Count);
            Assert.Equal("E-141", employees[0].Employeeid);
            Assert.Equal("Meena", employees[1].EmployeeName);
            Assert.Equal("CC-140", Query("api/HR/GetEmployeesReportData")["TypeValue"]);
            Assert.Equal("2024-03-01", Query("api/HR/GetEmployeesReportData")["FromDate"]);
            Assert.Equal("2024-03-31", Query("api/HR/GetEmployeesReportData")["ToDate"]);
            Assert.Equal("CostCenter", Query("api/HR/GetEmployeesReportData")["ReportType"]);
            Assert.Equal(2, rows.Count);
            // Present is read straight from the first raw JSON row, where the reply holds 22.
            Assert.Equal(22, (int)((JObject)rows[0])["Present"]);
            Assert.Equal("E-142", (string)((JObject)rows[1])["Employeeid"]);
            Assert.Equal("E-141", Query("api/HR/GetAttendanceData")["TypeValue"]);
            Assert.Equal("03", Query("api/HR/GetAttendanceData")["Month"]);
            Assert.Equal("2024", Query("api/HR/GetAttendanceData")["year"]);
            Assert.Equal("Employee", Query("api/HR/GetAttendanceData")["ReportType"]);
        }
    }

    /// <summary>
    /// Leave applications, long-term advances and advance pre-closing.
    /// </summary>
    public class HRJobsLeaveAndAdvanceTests : StandInTest
    {
        public HRJobsLeaveAndAdvanceTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Leave applications are listed for role "15", applied by POST and verified by PUT, all
        /// keyed by Lvid. The verify targets LV-151, the first pending entry.
        /// </summary>
        [Fact]
        public void H15_LeaveApplications()
        {
            Reply("GET", "api/HR/GetVerificationLeaveApplicationDetails", "[{\"Lvid\":\"LV-151\"},{\"Lvid\":\"LV-152\"}]");
            Reply("POST", "api/HR/SaveLeavedetails", "\"Leave LV-153 applied\"");
            Reply("PUT", "api/HR/Verifyleaveapplication", "\"Leave LV-151 verified\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<LeaveApplication> pending = hr.GetVerificationLeaveApplicationDetails("15");
            string saved = hr.SaveLeavedetails(new LeaveApplication { Lvid = "LV-153" });
            string verified = hr.Verifyleaveapplication(new LeaveApplication { Lvid = "LV-151" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("LV-151", pending[0].Lvid);
            Assert.Equal("LV-152", pending[1].Lvid);
            Assert.Equal("15", Query("api/HR/GetVerificationLeaveApplicationDetails")["Roleid"]);
            Assert.Equal("Leave LV-153 applied", saved);
            Assert.Equal("LV-153", (string)Body("POST", "api/HR/SaveLeavedetails")["Lvid"]);
            Assert.Equal("Leave LV-151 verified", verified);
            Assert.Equal("LV-151", (string)Body("PUT", "api/HR/Verifyleaveapplication")["Lvid"]);
        }

        /// <summary>
        /// Long-term advance verification takes the current user name and an int role, sent as
        /// CurrentUsername and Roleid "16". Save and approve both carry EmpId and TransactionRefNo.
        /// The save body is checked for both fields, and the approval body for TransactionRefNo
        /// LTA-161.
        /// </summary>
        [Fact]
        public void H16_LongTermAdvances()
        {
            Reply("GET", "api/HR/LTARequestDataForVerification", "[{\"EmpId\":\"E-161\",\"TransactionRefNo\":\"LTA-161\"},{\"EmpId\":\"E-162\",\"TransactionRefNo\":\"LTA-162\"}]");
            Reply("POST", "api/HR/SaveEmployeeLTARequest", "\"Request LTA-163 saved\"");
            Reply("PUT", "api/HR/ApproveLTARequest", "\"Request LTA-161 approved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<LongTermAdvance> pending = hr.LTARequestDataForVerification("hrmanager", 16);
            string saved = hr.SaveEmployeeLTARequest(new LongTermAdvance { EmpId = "E-163", TransactionRefNo = "LTA-163" });
            string approved = hr.ApproveLTARequest(new LongTermAdvance { EmpId = "E-161", TransactionRefNo = "LTA-161" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("E-161", pending[0].EmpId);
            Assert.Equal("LTA-162", pending[1].TransactionRefNo);
            Assert.Equal("hrmanager", Query("api/HR/LTARequestDataForVerification")["CurrentUsername"]);
            Assert.Equal("16", Query("api/HR/LTARequestDataForVerification")["Roleid"]);
            Assert.Equal("Request LTA-163 saved", saved);
            Assert.Equal("E-163", (string)Body("POST", "api/HR/SaveEmployeeLTARequest")["EmpId"]);
            Assert.Equal("LTA-163", (string)Body("POST", "api/HR/SaveEmployeeLTARequest")["TransactionRefNo"]);
            Assert.Equal("Request LTA-161 approved", approved);
            Assert.Equal("LTA-161", (string)Body("PUT", "api/HR/ApproveLTARequest")["TransactionRefNo"]);
        }

        /// <summary>
        /// Pre-closing reads one advance by TransNo, mapping a single JSON object with all three
        /// ids into LongTermAdvance. It then sends the pre-close as a PUT whose body must hold the
        /// same TransNo TR-171 and EmpId E-171.
        /// </summary>
        [Fact]
        public void H17_LongTermAdvancePreClosing()
        {
            Reply("GET", "api/HR/LTADetailsbyTransNo", "{\"EmpId\":\"E-171\",\"TransactionRefNo\":\"LTA-171\",\"TransNo\":\"TR-171\"}");
            Reply("PUT", "api/HR/SaveLTAPreClose", "\"Advance TR-171 pre-closed\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            LongTermAdvance advance = hr.LTADetailsbyTransNo("TR-171");
            string closed = hr.SaveLTAPreClose(new LongTermAdvance { EmpId = "E-171", TransNo = "TR-171" });

            Assert.Equal("E-171", advance.EmpId);
            Assert.Equal("LTA-171", advance.TransactionRefNo);
            Assert.Equal("TR-171", advance.TransNo);
            Assert.Equal("TR-171", Query("api/HR/LTADetailsbyTransNo")["TransNo"]);
            Assert.Equal("Advance TR-171 pre-closed", closed);
            Assert.Equal("TR-171", (string)Body("PUT", "api/HR/SaveLTAPreClose")["TransNo"]);
            Assert.Equal("E-171", (string)Body("PUT", "api/HR/SaveLTAPreClose")["EmpId"]);
        }
    }

    /// <summary>
    /// Employee transfers, payroll generation and approval, and the salary payment and pay-slip
    /// reports.
    /// </summary>
    public class HRJobsTransferAndPayrollTests : StandInTest
    {
        public HRJobsTransferAndPayrollTests(StandInFixture fixture) : base(fixture)
        {
        }

        /// <summary>
        /// Transfers carry the transfer reference in a field named Lvid next to Empid. Pending
        /// transfers come back for role "18". The save body is checked by Empid and the approval
        /// body by Lvid.
        /// </summary>
        [Fact]
        public void H18_EmployeeTransfers()
        {
            Reply("GET", "api/HR/VerifyEmployeeTransferGrid", "[{\"Empid\":\"E-181\",\"Lvid\":\"TF-181\"},{\"Empid\":\"E-182\",\"Lvid\":\"TF-182\"}]");
            Reply("POST", "api/HR/SaveEmployeeTransferDetails", "\"Transfer TF-183 saved\"");
            Reply("PUT", "api/HR/ApproveEmployeeTransfer", "\"Transfer TF-181 approved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            List<EmployeeTransfer> pending = hr.VerifyEmployeeTransferGrid("18");
            string saved = hr.SaveEmployeeTransferDetails(new EmployeeTransfer { Empid = "E-183", Lvid = "TF-183" });
            string approved = hr.ApproveEmployeeTransfer(new EmployeeTransfer { Empid = "E-181", Lvid = "TF-181" });

            Assert.Equal(2, pending.Count);
            Assert.Equal("E-181", pending[0].Empid);
            Assert.Equal("TF-182", pending[1].Lvid);
            Assert.Equal("18", Query("api/HR/VerifyEmployeeTransferGrid")["Roleid"]);
            Assert.Equal("Transfer TF-183 saved", saved);
            Assert.Equal("E-183", (string)Body("POST", "api/HR/SaveEmployeeTransferDetails")["Empid"]);
            Assert.Equal("Transfer TF-181 approved", approved);
            Assert.Equal("TF-181", (string)Body("PUT", "api/HR/ApproveEmployeeTransfer")["Lvid"]);
        }

        /// <summary>
        /// GetGenaratedPayRollData maps one object and sends its three text arguments, in order, as
        /// Type, Createdby and PayRoleDate. SavePayRoll posts a new PayRollGeneration (192,
        /// April-2024), and ApprovePayRoll PUTs id 191, the one returned by the GET.
        /// </summary>
        [Fact]
        public void H19_Payroll()
        {
            Reply("GET", "api/HR/GetGenaratedPayRollData", "{\"PayRollId\":191,\"PayRollDescription\":\"March-2024\"}");
            Reply("POST", "api/HR/SavePayRoll", "\"Payroll 192 saved\"");
            Reply("PUT", "api/HR/ApprovePayRoll", "\"Payroll 191 approved\"");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            GenaratedPayRollData generated = hr.GetGenaratedPayRollData("Staff", "payadmin", "2024-03-31");
            string saved = hr.SavePayRoll(new PayRollGeneration { PayRollId = 192, PayRollDescription = "April-2024" });
            string approved = hr.ApprovePayRoll(new PayRollGeneration { PayRollId = 191 });

            Assert.Equal(191, generated.PayRollId);
            Assert.Equal("March-2024", generated.PayRollDescription);
            Assert.Equal("Staff", Query("api/HR/GetGenaratedPayRollData")["Type"]);
            Assert.Equal("payadmin", Query("api/HR/GetGenaratedPayRollData")["Createdby"]);
            Assert.Equal("2024-03-31", Query("api/HR/GetGenaratedPayRollData")["PayRoleDate"]);
            Assert.Equal("Payroll 192 saved", saved);
            Assert.Equal(192, (int)Body("POST", "api/HR/SavePayRoll")["PayRollId"]);
            Assert.Equal("April-2024", (string)Body("POST", "api/HR/SavePayRoll")["PayRollDescription"]);
            Assert.Equal("Payroll 191 approved", approved);
            Assert.Equal(191, (int)Body("PUT", "api/HR/ApprovePayRoll")["PayRollId"]);
        }

        /// <summary>
        /// Both calls here only read. GetCMSReportData sends month and year as Month and Year, and
        /// GetPSReportData adds the employee as EmpUID. Each maps one JSON object, and the leading
        /// zeros in "03" and "02" must reach the query unchanged.
        /// </summary>
        [Fact]
        public void H20_SalaryBankPaymentAndPaySlips()
        {
            Reply("GET", "api/HR/GetCMSReportData", "{\"CMSPaymentFormatId\":201,\"CMSPaymentFormatDescription\":\"CMS-March\"}");
            Reply("GET", "api/HR/GetPSReportData", "{\"PaySlipId\":202,\"PaySlipDescription\":\"Slip-E-203\"}");
            HRBusinessLayer hr = new HRBusinessLayer(Logger());

            CMSPaymentFormat cms = hr.GetCMSReportData("03", "2024");
            PaySlipGeneration slip = hr.GetPSReportData("02", "2023", "E-203");

            Assert.Equal(201, cms.CMSPaymentFormatId);
            Assert.Equal("CMS-March", cms.CMSPaymentFormatDescription);
            Assert.Equal("03", Query("api/HR/GetCMSReportData")["Month"]);
            Assert.Equal("2024", Query("api/HR/GetCMSReportData")["Year"]);
            Assert.Equal(202, slip.PaySlipId);
            Assert.Equal("Slip-E-203", slip.PaySlipDescription);
            Assert.Equal("02", Query("api/HR/GetPSReportData")["Month"]);
            Assert.Equal("2023", Query("api/HR/GetPSReportData")["Year"]);
            Assert.Equal("E-203", Query("api/HR/GetPSReportData")["EmpUID"]);
        }
    }
}
