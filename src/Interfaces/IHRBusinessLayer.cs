/*
 * Declares the contract a business layer offers for HR work: reference-data lookups, creating and
 * deleting HR rules, staff registration, attendance, leave, advances, transfers, payroll and
 * reports. Writes mostly take one domain object and return a string, while reads return a domain
 * object or a list of them. Several workflows come as a set of calls: a save, a verification list
 * for a role, a fetch by id or reference number, and an approve. Many dates, months and years are
 * passed as strings, so parsing and format checks belong to the implementation.
 */
using JalteTec.BusinessLayer.DomainEntities;
using JalteTec.BusinessLayer.DomainEntities.HR;
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.Interfaces
{
    /// <summary>
    /// Members take plain arguments and no session object, so user and role context has to be
    /// passed in explicitly, as with the Roleid, Createdby and username parameters.
    /// </summary>
    public interface IHRBusinessLayer
    {
        List<EmpDepartments> GetAllDeparments();
        List<UserRole> GetUserRoles();
        List<DCA> GetDCAForHRRules();
        List<SubDCA> GetSubDCAbyDCA(string DCACode);
        List<State> GetStatesList();
        List<CostCenter> GetAllCostCenters();
        /// <summary>
        /// SaveNewHoliday, SaveNewEmpCategory, DeleteHoliday, SaveELorPaidLeaveRule, the advance
        /// and notice-period members and UpdateEmpCategory all take the same HRRules type, so which
        /// of its fields matter depends on the method called.
        /// </summary>
        string SaveNewHoliday(HRRules objHRRules);
        List<Holidays> GetAllHolidays();
        List<EmpCategorys> GetAllEmpCategories();
        string SaveNewEmpCategory(HRRules objHRRules);
        List<State> GetCostCenterStatesList();
        string DeleteHoliday(HRRules objHRRules);
        List<LeaveTypes> GetEmpLeaveTypes();
        /// <summary>
        /// The leave type and category are ints but States is one string, and the answer comes back
        /// as a string rather than a bool, so the caller must interpret the returned text.
        /// </summary>
        string CheckCustomLeaveExist(int leavetypeid,int CategoryId,string States);
        string SaveELorPaidLeaveRule(HRRules objHRRules);
        /// <summary>
        /// Takes no arguments and returns a single ExistingElPaidLeave object instead of a list.
        /// </summary>
        ExistingElPaidLeave CheckCustomLeaveExistForPageload();

        string DeleteELPaidLeave(HRRules objHRRules);
        List<ELorPaidLeaveRule> GetAllLPaidLeavesData();
        List<EmpCategorys> GetEmpCategoriesForOtherLeaves(int Leavetypeid);
        string GetCreditedPortionForLeave(int Leavetypeid, int Categoryid);
        string SaveHRAdvanceRule(HRRules objHRRules);
        string DeleteAdvanceRule(HRRules objHRRules);
        List<AdvanceRules> GetAllAdvanceRuleData();

        List<EmpCategorys> GetEmpCategoriesForAdvanceRule();
        List<EmpCategorys> GetEmpCategoriesForNoticePeriod();
        string SaveHRNoticePeriodRule(HRRules objHRRules);
        string DeleteNoticePeriod(HRRules objHRRules);
        List<EmployeeNoticePeriodRules> GetNoticePeriodData();
       
        //Min Wages
        List<State> GetCostCenterStatesForMinWage(string Skilltype);
        /// <summary>
        /// Min-wage save and delete both take a SalaryMinWages object rather than HRRules.
        /// </summary>
        string SaveHRSalaryRules(SalaryMinWages objHRRules);
        List<SalaryMinWages> GetAllStaffSalryHeads();
        List<MinWageData> GetAllMinWageRule();
        string DeleteHRSalaryHeadMinWage(SalaryMinWages objHRRules);
        List<EmpCategorys> GetEmpCategoriesForSalaryHeadRule();
        /// <summary>
        /// Returns states filtered by a category id, in the same form as GetStatesListForTax
        /// further down.
        /// </summary>
        List<State> GetStatesListForSalary(int CategoryId);

        //Grauity
        string SaveHRGratuityRule(GratuityEligibility objHRRules);
        /// <summary>
        /// Returns one GratuityEligibility object, not a list; GetPFESIRuleData below does the
        /// same, while GetPFESIHistory returns a list of PFESIRules.
        /// </summary>
        GratuityEligibility GetGratuityeRuleData();

        //ProfTax
        List<EmpCategorys> GetEmpCategoriesForTaxRule();
        string SaveHRTaxRule(ProfessionalTaxRules objHRRules);
        string DeleteProfessionalTax(ProfessionalTaxRules objHRRules);
        List<ProfessionalTaxRules> GetProfessionalTaxData();
        List<State> GetStatesListForTax(int CategoryId);

        //PF and Esi
        string SaveHRPFESIRule(PFESIRules objHRRules);
        PFESIRules GetPFESIRuleData();
        List<PFESIRules> GetPFESIHistory();

        string SaveHROtherRules(OtherConfigurations otherData);
        List<OtherConfigurations> GetOtherConfigurations();
        string DeleteOtherRules(OtherConfigurations otherData);

        //Payroll generation Date Rule

        PayRollGeneration GetPayRollgenerationRuleDate();

        string UpdateEmpCategory(HRRules objHRRules);

        List<EmployeeRegistration> GetOldEmpForRejoin(string Category, string Prefix);
        List<EmpDegrees> GetEmpDegrees();
        List<EmpDocuments> GetEmpDocuments();
        List<BankDetails> GetBankDetails();
        List<Designations> GetAllDesignations();
        List<EmpCategorys> GetEmpReportToCategories(int Categoryid);
        string SaveStaffRegistration(EmployeeRegistration empReg);
        List<ReporttoEmp> GetReportToEmpid(int Categoryid);
        List<BankDetails> GetEmployeeBanks();
        string SaveEmployeeBank(EmployeeBanks bank);
        EmployeeRegistration GetStaffDetailsbyRefNo(string EmpRefNo);
        string UpdateStaffRegistration(EmployeeRegistration empReg);
        /// <summary>
        /// Roleid is an int here; GetVerificationStaffDatabyId then fetches one entry by EmpRefNo
        /// and role, and ApproveStaffRegistration submits it.
        /// </summary>
        List<EmployeeRegistration> GetVerificationStaff(int Roleid);

        /// <summary>
        /// Takes the same category id and cost-center code pair as CheckSalaryRuleForStaffCategory
        /// at the end, but returns a different type.
        /// </summary>
        EmpSalaryRuleData GetSalaryHeadsForCategory(int CategoryId, string CCCode);
        string ApproveStaffRegistration(EmployeeRegistration EmpReg);
        EmployeeRegistration GetVerificationStaffDatabyId(string EmpRefNo, int RoleId);
        List<EmployeeRegistration> GetAllStaff(int Roleid);
        StaffSalaryAccessRoleData GetStaffSalaryAccessRole();
        
        //Attendance
        List<CostCenter> GetAllEmpCostCenters();
        CCHolidayRuleData GetCCHolidays(string CCCode);
        /// <summary>
        /// The attendance date is passed as a string, not a DateTime.
        /// </summary>
        List<CCEmployeeslist> GetCCEmpDataForAttendance(string CCCode, string Date);
        string SaveStaffAttendance(Attendance attendance);
        List<Attendance> GetVerificationAttendance(int Roleid);
        Attendance GetAttendancebyTransactionNo(string TransNo);
        string ApproveStaffAttendance(Attendance attendance);
        
               
        //Attendance Report
        List<EmployeeRegistration> GetEmployeesForAttendanceReport(string Prefix, string PrefixType);
        List<AttendanceReportList> GetEmployeesReportData(string TypeValue, string FromDate, string ToDate, string ReportType);
        /// <summary>
        /// Returns List&lt;object&gt;, so callers get untyped rows and must know their shape for
        /// each ReportType.
        /// </summary>
        List<object> GetAttendanceData(string TypeValue, string Month, string year, string ReportType);

        //Leave Application
        List<EmpLeaveTypes> GetLeaveTypes(string UID);
        List<LeaveApplication> GetLeaveCount(string LeaveType, string UID);
        string SaveLeavedetails(LeaveApplication newdetails);


              
        /// <summary>
        /// Roleid is a string here, unlike the int used by the staff and attendance verification
        /// members.
        /// </summary>
        List<LeaveApplication> GetVerificationLeaveApplicationDetails(string Roleid);

        List<LeaveApplication> VerifyLeaveApplicationView(string Lvid);
        string Verifyleaveapplication(LeaveApplication cdb);
        
        //Long Term Advance
        string SaveEmployeeLTARequest(LongTermAdvance advance);
        /// <summary>
        /// Keyed by the report-to user's name rather than an employee id.
        /// </summary>
        LTARequestedEmployees LTARequestEmployees(string ReportToUsername);
        LongTermAdvance LTARequestData(string EmpId,string TransactionRefNo,string Advancetype);
        string SaveReportToMgrLTARequest(LongTermAdvance advance);
        List<LongTermAdvance> LTARequestDataForVerification(string CurrentUsername,int Roleid);
        string ApproveLTARequest(LongTermAdvance advance);
        List<LongTermAdvance> LTARequestDataForManager(string CurrentUsername);
        /// <summary>
        /// All four keys, including status and advance type, are passed as strings.
        /// </summary>
        AdvanceRuleForLTA GETLTARule(string EmpRefno, string TransactionNo, string Status, string AdvanceType);
        List<LongTermAdvance> LTARequestRorReport();

        //LTA PreClose
        LongTermAdvance LTADetailsbyTransNo(string TransNo);
        string SaveLTAPreClose(LongTermAdvance advance);
        //Employee Transfer
        List<CostCenter> GetLTACostCenters(string EmpRefNo);
        List<EmployeeTransfer> GetEmployeeCCCode(string Empid);
        List<EmployeeRegistration> GetEmployeeExtender(string Prefix);
        List<ToCCCode> GetAllEmpCC(string cc);
        /// <summary>
        /// A save, a verification grid by role, a view by id and an approve make up the transfer
        /// workflow, matching the leave-application set above.
        /// </summary>
        string SaveEmployeeTransferDetails(EmployeeTransfer newdetails);
        List<EmployeeTransfer> VerifyEmployeeTransferGrid(string Roleid);
        List<EmployeeTransfer> VerifyEmployeeTransferView(string Lvid);
        string ApproveEmployeeTransfer(EmployeeTransfer cdb);

        //Employee Transfer Report
        List<EmployeeRegistration> GetEmployeeExtenderReport(string Prefix);
        List<EmployeeTransfer> VerifyEmployeeTransferReportView(string Lvid);

        //Leave Application
        List<LeaveApplication> ViewLeaveReportGrid(string FromDate, string ToDate);
        
        //Genarate Payroll
        GenaratedPayRollData GetGenaratedPayRollData(string Type,string Createdby,string PayRoleDate);
        List<StaffSalaryHeads> GetBonusHeadsForEmployee(string Employeeid,string Type);
        List<StaffSalaryHeads> GetBonusHeadTypesForEmployee(string Employeeid);
        /// <summary>
        /// Payroll for one employee has its own save and update calls, separate from SavePayRoll
        /// and ApprovePayRoll, which take a PayRollGeneration object.
        /// </summary>
        string SavePayRollForSingleEmp(SingleEmpPayRoll payRoll);
        string SavePayRoll(PayRollGeneration payRoll);
        /// <summary>
        /// Takes the same Type string as GetGenaratedPayRollData but filters by role id instead of
        /// creator and date.
        /// </summary>
        GenaratedPayRollData GetVerificationPayRollData(string Type, int Roleid);
        string UpdatePayRollForSingleEmp(SingleEmpPayRoll payRoll);
        string ApprovePayRoll(PayRollGeneration payRoll);

        //CMS Report
        CMSPaymentFormat GetCMSReportData(string Month,string Year);

        //Pay Slip
        PaySlipGeneration GetPSReportData(string Month, string Year, string EmpUID);

        //Validations to Esic
        string CheckifESIExistforCC(string EmpRefno);
        /// <summary>
        /// Takes no arguments and returns a string, so the caller interprets the result as text.
        /// </summary>
        string CheckReportToForFirstUser();
        /// <summary>
        /// Returns a CategorySalaryRuleData for the category and cost-center code passed in.
        /// </summary>
        CategorySalaryRuleData CheckSalaryRuleForStaffCategory(int CategoryId,string CCCode);
    }
}
