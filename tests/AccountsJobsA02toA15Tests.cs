using System.Collections.Generic;
using JalteTec.BusinessLayer;
using JalteTec.BusinessLayer.DomainEntities;
using Xunit;

namespace BackEnd.Tests
{
    public class AccountsJobsA02toA15Tests : StandInTest
    {
        public AccountsJobsA02toA15Tests(StandInFixture fixture) : base(fixture)
        {
        }

        [Fact]
        public void A2_MenusAndHomeDashboard()
        {
            // GetMenuItems takes an int role id, yet the query check at the end compares with "4".
            // Query values are read back as strings, so every numeric argument in these tests is
            // checked in its string form.
            Reply("GET", "api/Accounts/GetMenu", "[{\"GroupName\":\"Masters\",\"Page\":\"CostCenter.aspx\"},{\"GroupName\":\"Reports\",\"Page\":\"Ledger.aspx\"}]");
            Reply("GET", "api/Accounts/GetCostCenterMenu", "[{\"SessionCCVal\":\"CC-101\",\"SessionCCText\":\"Depot\"},{\"SessionCCVal\":\"CC-102\",\"SessionCCText\":\"Site\"}]");
            Reply("GET", "api/Reports/GetDataForChart", "{\"HomeChartId\":9,\"HomeChartDescription\":\"Cash by month\"}");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<MenuItems> menu = accounts.GetMenuItems(4);
            // GetACCCashCostCenterMenu sends its two strings as UID and RID on the
            // GetCostCenterMenu route. GetDataForChart calls a Reports route, not an Accounts one,
            // and sends its argument as Currentroleid.
            List<MenuItems> ccMenu = accounts.GetACCCashCostCenterMenu("u21", "r4");
            HomeChartData chart = accounts.GetDataForChart(6);

            // ConvertAll projects each list onto one field so that Assert.Equal compares whole
            // sequences, which fixes both the item count and the order in which the reply's array
            // was deserialized.
            Assert.Equal(new[] { "CostCenter.aspx", "Ledger.aspx" }, menu.ConvertAll(m => m.Page));
            Assert.Equal("Masters", menu[0].GroupName);
            Assert.Equal("4", Query("api/Accounts/GetMenu")["roleId"]);
            Assert.Equal(new[] { "CC-101", "CC-102" }, ccMenu.ConvertAll(m => m.SessionCCVal));
            Assert.Equal("Site", ccMenu[1].SessionCCText);
            Assert.Equal("u21", Query("api/Accounts/GetCostCenterMenu")["UID"]);
            Assert.Equal("r4", Query("api/Accounts/GetCostCenterMenu")["RID"]);
            Assert.Equal(9, chart.HomeChartId);
            Assert.Equal("Cash by month", chart.HomeChartDescription);
            Assert.Equal("6", Query("api/Reports/GetDataForChart")["Currentroleid"]);
        }

        [Fact]
        public void A3_FirmProfile()
        {
            // SaveFirmInfo posts to the SaveBasicFirmInfo route. The stub reply is a JSON string
            // literal, so its inner quotes belong to the JSON and the method must return the
            // unquoted text.
            Reply("POST", "api/Accounts/SaveBasicFirmInfo", "\"Firm 12 saved\"");
            Reply("GET", "api/Accounts/GetFirmRegions", "[{\"FirmRegionId\":1,\"FirmRegionName\":\"North\"},{\"FirmRegionId\":2,\"FirmRegionName\":\"South\"}]");
            Reply("GET", "api/Accounts/GetCapitaldetails", "[{\"FirmId\":12,\"FirmName\":\"Jalte Infra\"},{\"FirmId\":13,\"FirmName\":\"Jalte Power\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            string saved = accounts.SaveFirmInfo(new BasicFirmInfo { FirmId = 12, FirmName = "Jalte Infra" });
            List<firmRegions> regions = accounts.GetFirmRegions();
            List<BasicFirmInfo> capital = accounts.Getcapitaldetails();

            Assert.Equal("Firm 12 saved", saved);
            Assert.Equal(12, (int)Body("POST", "api/Accounts/SaveBasicFirmInfo")["FirmId"]);
            Assert.Equal("Jalte Infra", (string)Body("POST", "api/Accounts/SaveBasicFirmInfo")["FirmName"]);
            Assert.Equal(new[] { 1, 2 }, regions.ConvertAll(r => r.FirmRegionId));
            Assert.Equal("South", regions[1].FirmRegionName);
            // GetFirmRegions and Getcapitaldetails take no arguments, so there is no query to
            // inspect. Sent is called for its check that a GET reached each route, and its return
            // value is not needed here.
            Sent("GET", "api/Accounts/GetFirmRegions");
            Assert.Equal(new[] { 12, 13 }, capital.ConvertAll(f => f.FirmId));
            Assert.Equal("Jalte Power", capital[1].FirmName);
            Sent("GET", "api/Accounts/GetCapitaldetails");
        }

        [Fact]
        public void A4_UserAccounts()
        {
            Reply("POST", "api/Accounts/SaveNewUser", "\"User ravi created\"");
            Reply("GET", "api/Accounts/GetVerificationUsers", "[{\"userid\":31},{\"userid\":32}]");
            Reply("PUT", "api/Accounts/ApproveUser", "\"User 31 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            string created = accounts.SaveNewUser(new NewUsers { UserName = "ravi" });
            // The int 5 must reach GetVerificationUsers under the key spelled Roleid, the spelling
            // the Query lookup below uses.
            List<Users> pending = accounts.GetVerificationUsers(5);
            string approved = accounts.ApproveUser(new Users { userid = 31 });

            Assert.Equal("User ravi created", created);
            Assert.Equal("ravi", (string)Body("POST", "api/Accounts/SaveNewUser")["UserName"]);
            Assert.Equal(new[] { 31, 32 }, pending.ConvertAll(u => u.userid));
            Assert.Equal("5", Query("api/Accounts/GetVerificationUsers")["Roleid"]);
            Assert.Equal("User 31 approved", approved);
            // Body yields untyped JSON values, so numbers are cast to int before comparison. The
            // field name userid matches the lowercase property on Users.
            Assert.Equal(31, (int)Body("PUT", "api/Accounts/ApproveUser")["userid"]);
        }

        [Fact]
        public void A5_Roles()
        {
            // Each pending item carries a WorkFlowLevelId, and the second item's level is checked
            // to confirm that numeric fields, not only the PendingNo strings, are deserialized.
            Reply("GET", "api/Accounts/GetVerificationPendingRoleDesign", "[{\"PendingNo\":\"RD-1\",\"Status\":\"Pending\",\"WorkFlowLevelId\":1},{\"PendingNo\":\"RD-2\",\"Status\":\"Pending\",\"WorkFlowLevelId\":2}]");
            Reply("POST", "api/Accounts/SaveNewUserRole", "\"Role SITEENG saved\"");
            Reply("PUT", "api/Accounts/UpdateUserRole", "\"Role 14 updated\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<VerificationPending> pending = accounts.GetVerificationPendingRoleDesign(3);
            string saved = accounts.SaveNewUserRole(new BusinessRoles { UserRoleCode = "SITEENG" });
            // UpdateUserRole must send the whole BusinessRoles object, so both the id and the code
            // set here are checked in the PUT body.
            string updated = accounts.UpdateUserRole(new BusinessRoles { UserRoleID = 14, UserRoleCode = "SITEMGR" });

            Assert.Equal(new[] { "RD-1", "RD-2" }, pending.ConvertAll(p => p.PendingNo));
            Assert.Equal(2, pending[1].WorkFlowLevelId);
            Assert.Equal("3", Query("api/Accounts/GetVerificationPendingRoleDesign")["Roleid"]);
            Assert.Equal("Role SITEENG saved", saved);
            Assert.Equal("SITEENG", (string)Body("POST", "api/Accounts/SaveNewUserRole")["UserRoleCode"]);
            Assert.Equal("Role 14 updated", updated);
            Assert.Equal(14, (int)Body("PUT", "api/Accounts/UpdateUserRole")["UserRoleID"]);
            Assert.Equal("SITEMGR", (string)Body("PUT", "api/Accounts/UpdateUserRole")["UserRoleCode"]);
        }

        [Fact]
        public void A6_DepartmentsAndDesignations()
        {
            // DepartmentId is a string in this reply, so the department ids are compared as text,
            // not numbers.
            Reply("GET", "api/Accounts/GetAllDeparments", "[{\"DepartmentId\":\"D1\",\"DepartmentName\":\"Accounts\"},{\"DepartmentId\":\"D2\",\"DepartmentName\":\"Stores\"}]");
            Reply("POST", "api/Accounts/SaveDepartment", "\"Department Civil saved\"");
            Reply("POST", "api/Accounts/SaveDesignation", "\"Designation Surveyor saved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<Departments> departments = accounts.GetAllDeparments();
            // Only the fields set on each object are asserted. CreatedBy on Departments and Action
            // on Designations must be sent exactly as given.
            string dept = accounts.SaveDepartment(new Departments { DepartmentName = "Civil", CreatedBy = "asha" });
            string desig = accounts.SaveDesignation(new Designations { DesignationName = "Surveyor", Action = "Add" });

            Assert.Equal(new[] { "D1", "D2" }, departments.ConvertAll(d => d.DepartmentId));
            Assert.Equal("Stores", departments[1].DepartmentName);
            Sent("GET", "api/Accounts/GetAllDeparments");
            Assert.Equal("Department Civil saved", dept);
            Assert.Equal("Civil", (string)Body("POST", "api/Accounts/SaveDepartment")["DepartmentName"]);
            Assert.Equal("asha", (string)Body("POST", "api/Accounts/SaveDepartment")["CreatedBy"]);
            Assert.Equal("Designation Surveyor saved", desig);
            Assert.Equal("Surveyor", (string)Body("POST", "api/Accounts/SaveDesignation")["DesignationName"]);
            Assert.Equal("Add", (string)Body("POST", "api/Accounts/SaveDesignation")["Action"]);
        }

        [Fact]
        public void A7_EmployeeRoleAndReportTo()
        {
            // GetReportToEmpid calls a route under the HR controller, not Accounts, and sends its
            // int category as Categoryid.
            Reply("GET", "api/HR/GetReportToEmpid", "[{\"Employeeid\":\"E-7\",\"EmployeeName\":\"Meena\"},{\"Employeeid\":\"E-9\",\"EmployeeName\":\"Kiran\"}]");
            Reply("POST", "api/Accounts/SaveEmpRoleAssign", "\"Role assigned to kiran\"");
            Reply("PUT", "api/Accounts/UpdateEmpRoleAssign", "\"Role of meena updated\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<ReporttoEmp> reportTo = accounts.GetReportToEmpid(2);
            // Save and update both take a NewUsers object. The save posts to SaveEmpRoleAssign and
            // the update puts to UpdateEmpRoleAssign, and each body must carry the user name given
            // to that call.
            string assigned = accounts.SaveEmpRoleAssign(new NewUsers { UserName = "kiran" });
            string updated = accounts.UpdateEmpRoleAssign(new NewUsers { UserName = "meena" });

            Assert.Equal(new[] { "E-7", "E-9" }, reportTo.ConvertAll(e => e.Employeeid));
            Assert.Equal("Kiran", reportTo[1].EmployeeName);
            Assert.Equal("2", Query("api/HR/GetReportToEmpid")["Categoryid"]);
            Assert.Equal("Role assigned to kiran", assigned);
            Assert.Equal("kiran", (string)Body("POST", "api/Accounts/SaveEmpRoleAssign")["UserName"]);
            Assert.Equal("Role of meena updated", updated);
            Assert.Equal("meena", (string)Body("PUT", "api/Accounts/UpdateEmpRoleAssign")["UserName"]);
        }

        [Fact]
        public void A8_ApprovalWorkFlowSetUp()
        {
            Reply("GET", "api/Accounts/GetAllWorkFlowLevels", "[{\"WorkFlowLevelId\":1,\"WorkFlowLevelName\":\"Verify\"},{\"WorkFlowLevelId\":2,\"WorkFlowLevelName\":\"Approve\"}]");
            Reply("POST", "api/Accounts/SaveApprovalHierarchy", "\"Hierarchy Purchase saved\"");
            // The reply is the bare JSON literal true, which UpdateMasterOperaionStatus must
            // return as a bool, not a string. The route keeps the method's own spelling.
            Reply("PUT", "api/Accounts/UpdateMasterOperaionStatus", "true");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<WorkFlowLevels> levels = accounts.GetAllWorkFlowLevels();
            string saved = accounts.SaveApprovalHierarchy(new BusinessApprovalHierarchy { ApprovalHierarchyName = "Purchase" });
            bool status = accounts.UpdateMasterOperaionStatus(new BusinessApprovalHierarchy { ApprovalHierarchyId = 8 });

            Assert.Equal(new[] { 1, 2 }, levels.ConvertAll(l => l.WorkFlowLevelId));
            Assert.Equal("Approve", levels[1].WorkFlowLevelName);
            Sent("GET", "api/Accounts/GetAllWorkFlowLevels");
            Assert.Equal("Hierarchy Purchase saved", saved);
            Assert.Equal("Purchase", (string)Body("POST", "api/Accounts/SaveApprovalHierarchy")["ApprovalHierarchyName"]);
            Assert.True(status);
            // Only ApprovalHierarchyId is set on the object, and it must appear as 8 in the PUT
            // body.
            Assert.Equal(8, (int)Body("PUT", "api/Accounts/UpdateMasterOperaionStatus")["ApprovalHierarchyId"]);
        }

        [Fact]
        public void A9_PendingVerificationsAndStatusOptions()
        {
            Reply("GET", "api/Accounts/GetVerificationPendingForRole", "[{\"PendingNo\":\"CC-201\",\"Code\":\"CC\"},{\"PendingNo\":\"CC-202\",\"Code\":\"CC\"}]");
            Reply("GET", "api/Accounts/GetStatuslistother", "[{\"Value\":\"1\",\"Text\":\"Approve\"},{\"Value\":\"2\",\"Text\":\"Reject\"}]");
            Reply("GET", "api/Accounts/GetClosingDetailsForAll", "[{\"ClosingFor\":\"CostCenter\",\"Name\":\"CC-201\"},{\"ClosingFor\":\"Bank\",\"Name\":\"SBI-04\"}]");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetVerificationPendingForRole takes three ints by position. The checks below map 3
            // to Roleid, 11 to Masterid and 2 to Levelno, so swapped arguments would be caught.
            List<VerificationPending> pending = accounts.GetVerificationPendingForRole(3, 11, 2);
            // Getapprstatusother calls the GetStatuslistother route and sends its arguments as
            // Checktype, ROID and CCCode, with the int role written as "3".
            List<Approvalstatus> options = accounts.Getapprstatusother("CC", 3, "CC-201");
            List<ClosingDetailsForAll> closing = accounts.GetClosingDetailsForAll();

            Assert.Equal(new[] { "CC-201", "CC-202" }, pending.ConvertAll(p => p.PendingNo));
            Assert.Equal("3", Query("api/Accounts/GetVerificationPendingForRole")["Roleid"]);
            Assert.Equal("11", Query("api/Accounts/GetVerificationPendingForRole")["Masterid"]);
            Assert.Equal("2", Query("api/Accounts/GetVerificationPendingForRole")["Levelno"]);
            Assert.Equal(new[] { "Approve", "Reject" }, options.ConvertAll(o => o.Text));
            Assert.Equal("CC", Query("api/Accounts/GetStatuslistother")["Checktype"]);
            Assert.Equal("3", Query("api/Accounts/GetStatuslistother")["ROID"]);
            Assert.Equal("CC-201", Query("api/Accounts/GetStatuslistother")["CCCode"]);
            Assert.Equal(new[] { "CostCenter", "Bank" }, closing.ConvertAll(c => c.ClosingFor));
            Assert.Equal("SBI-04", closing[1].Name);
        }

        [Fact]
        public void A10_PageAndCodeConfiguration()
        {
            // acodeid is a string both in the reply and on AllCodes, so the ids are compared as
            // text.
            Reply("GET", "api/Accounts/GetAllcodes", "[{\"acodeid\":\"41\",\"acodevalue\":\"INV\"},{\"acodeid\":\"42\",\"acodevalue\":\"PO\"}]");
            Reply("POST", "api/Accounts/Saveplcdetails", "\"Code INV saved\"");
            // Checkexistpending is a POST whose reply is the literal true, deserialized to a bool.
            Reply("POST", "api/Accounts/Checkexistpending", "true");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetAllcodes sends its three strings as the query keys code, codetext and codefor.
            // Saveplcdetails sends the same values as body fields with identical names.
            List<AllCodes> codes = accounts.GetAllcodes("INV", "Invoice", "Accounts");
            string saved = accounts.Saveplcdetails(new PageConfiguration1 { code = "INV", codetext = "Invoice", codefor = "Accounts" });
            bool pending = accounts.Checkexistpending(new PageConfiguration1 { code = "PO" });

            Assert.Equal(new[] { "41", "42" }, codes.ConvertAll(c => c.acodeid));
            Assert.Equal("PO", codes[1].acodevalue);
            Assert.Equal("INV", Query("api/Accounts/GetAllcodes")["code"]);
            Assert.Equal("Invoice", Query("api/Accounts/GetAllcodes")["codetext"]);
            Assert.Equal("Accounts", Query("api/Accounts/GetAllcodes")["codefor"]);
            Assert.Equal("Code INV saved", saved);
            Assert.Equal("Invoice", (string)Body("POST", "api/Accounts/Saveplcdetails")["codetext"]);
            Assert.Equal("Accounts", (string)Body("POST", "api/Accounts/Saveplcdetails")["codefor"]);
            Assert.True(pending);
            Assert.Equal("PO", (string)Body("POST", "api/Accounts/Checkexistpending")["code"]);
        }

        [Fact]
        public void A11_CostCentreDailyCashLimits()
        {
            Reply("GET", "api/Accounts/GetCostCenters", "[{\"CC_Id\":101,\"CC_Code\":\"CC-101\"},{\"CC_Id\":102,\"CC_Code\":\"CC-102\"}]");
            Reply("GET", "api/Accounts/GetCClimitAmount", "[{\"code\":\"CC-101\"},{\"code\":\"CC-102\"}]");
            Reply("POST", "api/Accounts/SaveCCDayLimitDetails", "\"Limit for CC-101 saved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            List<CostCenter> costCenters = accounts.GetCostCenters();
            List<CostCenterDayLimitConfig> limits = accounts.GetCClimitAmount("CC-101");
            string saved = accounts.SaveCCDayLimitDetails(new CostCenterDayLimitConfig { code = "CC-101" });

            Assert.Equal(new[] { 101, 102 }, costCenters.ConvertAll(c => c.CC_Id));
            Assert.Equal("CC-102", costCenters[1].CC_Code);
            // Sent returns a value with PathAndQuery. Because it equals the bare route,
            // GetCostCenters must append no query string at all, not even an empty '?'.
            Assert.Equal("api/Accounts/GetCostCenters", Sent("GET", "api/Accounts/GetCostCenters").PathAndQuery);
            Assert.Equal(new[] { "CC-101", "CC-102" }, limits.ConvertAll(l => l.code));
            // GetCClimitAmount sends its single code argument under the lowercase key code, the
            // same name the CostCenterDayLimitConfig body uses below.
            Assert.Equal("CC-101", Query("api/Accounts/GetCClimitAmount")["code"]);
            Assert.Equal("Limit for CC-101 saved", saved);
            Assert.Equal("CC-101", (string)Body("POST", "api/Accounts/SaveCCDayLimitDetails")["code"]);
        }

        [Fact]
        public void A12_CostCentres()
        {
            Reply("GET", "api/Accounts/GetApprovalCostCenterDetails", "[{\"CCid\":301,\"CCCode\":\"CC-301\"},{\"CCid\":302,\"CCCode\":\"CC-302\"}]");
            Reply("PUT", "api/Accounts/ApproveCostCenter", "\"Cost centre CC-301 approved\"");
            Reply("PUT", "api/Accounts/CloseCostCenter", "\"Cost centre CC-302 closed\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetApprovalCostCenterDetails takes role and user ids as strings and passes them
            // through unchanged as Roleid and UID.
            List<AddCostCenter> forApproval = accounts.GetApprovalCostCenterDetails("3", "21");
            string approved = accounts.ApproveCostCenter(new AddCostCenter { CCid = 301, CCCode = "CC-301" });
            // CloseCostCenter is checked only on CCCode, although CCid is also set on the object
            // it sends.
            string closed = accounts.CloseCostCenter(new AddCostCenter { CCid = 302, CCCode = "CC-302" });

            Assert.Equal(new[] { "CC-301", "CC-302" }, forApproval.ConvertAll(c => c.CCCode));
            Assert.Equal(302, forApproval[1].CCid);
            Assert.Equal("3", Query("api/Accounts/GetApprovalCostCenterDetails")["Roleid"]);
            Assert.Equal("21", Query("api/Accounts/GetApprovalCostCenterDetails")["UID"]);
            Assert.Equal("Cost centre CC-301 approved", approved);
            Assert.Equal(301, (int)Body("PUT", "api/Accounts/ApproveCostCenter")["CCid"]);
            Assert.Equal("CC-301", (string)Body("PUT", "api/Accounts/ApproveCostCenter")["CCCode"]);
            Assert.Equal("Cost centre CC-302 closed", closed);
            Assert.Equal("CC-302", (string)Body("PUT", "api/Accounts/CloseCostCenter")["CCCode"]);
        }

        [Fact]
        public void A13_CostCentreBudgets()
        {
            Reply("GET", "api/Accounts/GetCCDetails", "[{\"CCCode\":\"CC-401\",\"BudgetId\":71},{\"CCCode\":\"CC-402\",\"BudgetId\":72}]");
            Reply("POST", "api/Accounts/SaveCCAssignedBudget", "\"Budget 71 assigned\"");
            Reply("PUT", "api/Accounts/ApproveCostCenterBudget", "\"Budget 72 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // The four strings map in order to Roleid, FnYear, CCSubType and CCType. The sub-type
            // is the third argument and the type the fourth, the reverse of how the query keys
            // might be read.
            List<CCDetails> details = accounts.GetCCDetails("3", "2024-25", "Capital", "Performing");
            // SaveCCAssignedBudget posts and ApproveCostCenterBudget puts the same AssignCCBudget
            // type. The BudgetId in each body shows which object that call sent.
            string assigned = accounts.SaveCCAssignedBudget(new AssignCCBudget { BudgetId = 71 });
            string approved = accounts.ApproveCostCenterBudget(new AssignCCBudget { BudgetId = 72 });

            Assert.Equal(new[] { "CC-401", "CC-402" }, details.ConvertAll(d => d.CCCode));
            Assert.Equal(72, details[1].BudgetId);
            Assert.Equal("3", Query("api/Accounts/GetCCDetails")["Roleid"]);
            Assert.Equal("2024-25", Query("api/Accounts/GetCCDetails")["FnYear"]);
            Assert.Equal("Capital", Query("api/Accounts/GetCCDetails")["CCSubType"]);
            Assert.Equal("Performing", Query("api/Accounts/GetCCDetails")["CCType"]);
            Assert.Equal("Budget 71 assigned", assigned);
            Assert.Equal(71, (int)Body("POST", "api/Accounts/SaveCCAssignedBudget")["BudgetId"]);
            Assert.Equal("Budget 72 approved", approved);
            Assert.Equal(72, (int)Body("PUT", "api/Accounts/ApproveCostCenterBudget")["BudgetId"]);
        }

        [Fact]
        public void A14_CostCentreBudgetAmendments()
        {
            Reply("GET", "api/Accounts/GetApprovalCCAmendBudgetCDetails", "[{\"AmendId\":81},{\"AmendId\":82}]");
            Reply("POST", "api/Accounts/SaveCCAmendBudget", "\"Amendment 83 saved\"");
            Reply("PUT", "api/Accounts/ApproveCostCenterBudgetAmend", "\"Amendment 81 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // GetApprovalCCAmendBudgetCDetails sends its role and user strings as Roleid and UID,
            // as in A12, and amendments are identified only by AmendId.
            List<AmendCCBudget> amendments = accounts.GetApprovalCCAmendBudgetCDetails("3", "21");
            string saved = accounts.SaveCCAmendBudget(new AmendCCBudget { AmendId = 83 });
            // The approval sends a different AmendId from the save, so each body check can pass
            // only on the object given to its own call.
            string approved = accounts.ApproveCostCenterBudgetAmend(new AmendCCBudget { AmendId = 81 });

            Assert.Equal(new[] { 81, 82 }, amendments.ConvertAll(a => a.AmendId));
            Assert.Equal("3", Query("api/Accounts/GetApprovalCCAmendBudgetCDetails")["Roleid"]);
            Assert.Equal("21", Query("api/Accounts/GetApprovalCCAmendBudgetCDetails")["UID"]);
            Assert.Equal("Amendment 83 saved", saved);
            Assert.Equal(83, (int)Body("POST", "api/Accounts/SaveCCAmendBudget")["AmendId"]);
            Assert.Equal("Amendment 81 approved", approved);
            Assert.Equal(81, (int)Body("PUT", "api/Accounts/ApproveCostCenterBudgetAmend")["AmendId"]);
        }

        [Fact]
        public void A15_DCABudgets()
        {
            Reply("GET", "api/Accounts/GetDCABudgetDetails", "[{\"CCCode\":\"CC-501\"},{\"CCCode\":\"CC-502\"}]");
            Reply("POST", "api/Accounts/SaveDCAAssignedBudget", "\"DCA budget for CC-501 saved\"");
            Reply("PUT", "api/Accounts/ApproveDCABudget", "\"DCA budget for CC-502 approved\"");
            AccountsBusinessLayer accounts = new AccountsBusinessLayer(Logger());

            // Arguments go in the order code, sub-type, year and an int type id, and are sent as
            // CCCode, Subtype, Year and CCTypeId. The int is checked as "2".
            List<DCABudgetDetails> budgets = accounts.GetDCABudgetDetails("CC-501", "Capital", "2024-25", 2);
            string saved = accounts.SaveDCAAssignedBudget(new DCABudgetDetails { CCCode = "CC-501" });
            // Save and approve both take DCABudgetDetails, the same type the read returns, and
            // each body must carry the code passed to that call.
            string approved = accounts.ApproveDCABudget(new DCABudgetDetails { CCCode = "CC-502" });

            Assert.Equal(new[] { "CC-501", "CC-502" }, budgets.ConvertAll(b => b.CCCode));
            Assert.Equal("CC-501", Query("api/Accounts/GetDCABudgetDetails")["CCCode"]);
            Assert.Equal("Capital", Query("api/Accounts/GetDCABudgetDetails")["Subtype"]);
            Assert.Equal("2024-25", Query("api/Accounts/GetDCABudgetDetails")["Year"]);
            Assert.Equal("2", Query("api/Accounts/GetDCABudgetDetails")["CCTypeId"]);
            Assert.Equal("DCA budget for CC-501 saved", saved);
            Assert.Equal("CC-501", (string)Body("POST", "api/Accounts/SaveDCAAssignedBudget")["CCCode"]);
            Assert.Equal("DCA budget for CC-502 approved", approved);
            Assert.Equal("CC-502", (string)Body("PUT", "api/Accounts/ApproveDCABudget")["CCCode"]);
        }
    }
}
