/*
 * Plain data classes for the HR side, in the same namespace as the accounts entities. Each has
 * only auto-implemented get/set properties and no logic, so an unset string is null and an unset
 * int is 0. Most classes pair an id with a name or description. Several pairs repeat across
 * classes, such as LeaveTypes and EmpLeaveTypes, or PayRollGeneration and GenaratedPayRollData,
 * but each is its own type, so values move between them only by copying.
 */
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.DomainEntities
{
    /// <summary>
    /// Identifies a record by two strings, EmpRefno and TransactionNo; LongTermAdvance uses EmpId,
    /// TransactionRefNo and TransNo for its fields.
    /// </summary>
    public class AdvanceRuleForLTA
    {
        public string EmpRefno { get; set; }
        public string TransactionNo { get; set; }
    }
    public class AdvanceRules
    {
        public int AdvanceRuleId { get; set; }
        public string AdvanceRuleDescription { get; set; }
    }
    public class Attendance
    {
        public string TransNo { get; set; }
    }
    /// <summary>
    /// AttendanceReportList, LTARequestedEmployees, ReporttoEmp and SingleEmpPayRoll share the
    /// string pair Employeeid and EmployeeName; StaffSalaryHeads keeps only Employeeid.
    /// </summary>
    public class AttendanceReportList
    {
        public string Employeeid { get; set; }
        public string EmployeeName { get; set; }
    }
    public class CCEmployeeslist
    {
        public string CCCode { get; set; }
    }
    public class CCHolidayRuleData
    {
        public string CCCode { get; set; }
    }
    public class CMSPaymentFormat
    {
        public int CMSPaymentFormatId { get; set; }
        public string CMSPaymentFormatDescription { get; set; }
    }
    /// <summary>
    /// Has the same int CategoryId and string CCCode as EmpSalaryRuleData; EmpCategorys pairs that
    /// CategoryId with a CategoryName.
    /// </summary>
    public class CategorySalaryRuleData
    {
        public int CategoryId { get; set; }
        public string CCCode { get; set; }
    }
    public class ELorPaidLeaveRule
    {
        public int ELorPaidLeaveRuleId { get; set; }
        public string ELorPaidLeaveRuleDescription { get; set; }
    }
    public class EmpCategorys
    {
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
    }
    public class EmpDegrees
    {
        public int DegreeId { get; set; }
        public string DegreeName { get; set; }
    }
    /// <summary>
    /// DepartmentId is a string, while most ids in this file, such as DegreeId and DocumentId, are
    /// ints.
    /// </summary>
    public class EmpDepartments
    {
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
    }
    public class EmpDocuments
    {
        public int DocumentId { get; set; }
        public string DocumentName { get; set; }
    }
    public class EmpLeaveTypes
    {
        public int LeaveTypeId { get; set; }
        public string LeaveTypeName { get; set; }
    }
    public class EmpSalaryRuleData
    {
        public int CategoryId { get; set; }
        public string CCCode { get; set; }
    }
    /// <summary>
    /// Bank_Id and Bank_Name use underscores, and Bank_Id is a string rather than an int.
    /// </summary>
    public class EmployeeBanks
    {
        public string Bank_Id { get; set; }
        public string Bank_Name { get; set; }
    }
    public class EmployeeNoticePeriodRules
    {
        public int NoticePeriodRuleId { get; set; }
        public string NoticePeriodRuleDescription { get; set; }
    }
    /// <summary>
    /// Lvid here is the same string member that LeaveApplication holds on its own.
    /// </summary>
    public class EmployeeTransfer
    {
        public string Empid { get; set; }
        public string Lvid { get; set; }
    }
    /// <summary>
    /// Has exactly the same members as ELorPaidLeaveRule above, but it is a separate type.
    /// </summary>
    public class ExistingElPaidLeave
    {
        public int ELorPaidLeaveRuleId { get; set; }
        public string ELorPaidLeaveRuleDescription { get; set; }
    }
    /// <summary>
    /// Has the same PayRollId and PayRollDescription as PayRollGeneration.
    /// </summary>
    public class GenaratedPayRollData
    {
        public int PayRollId { get; set; }
        public string PayRollDescription { get; set; }
    }
    public class GratuityEligibility
    {
        public int GratuityRuleId { get; set; }
        public string GratuityRuleDescription { get; set; }
    }
    public class HRRules
    {
        public int HRRuleId { get; set; }
        public string HRRuleDescription { get; set; }
    }
    public class Holidays
    {
        public int HolidayId { get; set; }
        public string HolidayName { get; set; }
    }
    public class LTARequestedEmployees
    {
        public string Employeeid { get; set; }
        public string EmployeeName { get; set; }
    }
    public class LeaveApplication
    {
        public string Lvid { get; set; }
    }
    /// <summary>
    /// Has the same LeaveTypeId and LeaveTypeName as EmpLeaveTypes.
    /// </summary>
    public class LeaveTypes
    {
        public int LeaveTypeId { get; set; }
        public string LeaveTypeName { get; set; }
    }
    public class LongTermAdvance
    {
        public string EmpId { get; set; }
        public string TransactionRefNo { get; set; }
        public string TransNo { get; set; }
    }
    public class MinWageData
    {
        public int MinWageId { get; set; }
        public string MinWageDescription { get; set; }
    }
    public class OtherConfigurations
    {
        public int OtherConfigurationId { get; set; }
        public string OtherConfigurationDescription { get; set; }
    }
    public class PFESIRules
    {
        public int PFESIRuleId { get; set; }
        public string PFESIRuleDescription { get; set; }
    }
    public class PayRollGeneration
    {
        public int PayRollId { get; set; }
        public string PayRollDescription { get; set; }
    }
    public class PaySlipGeneration
    {
        public int PaySlipId { get; set; }
        public string PaySlipDescription { get; set; }
    }
    public class ProfessionalTaxRules
    {
        public int ProfessionalTaxRuleId { get; set; }
        public string ProfessionalTaxRuleDescription { get; set; }
    }
    public class ReporttoEmp
    {
        public string Employeeid { get; set; }
        public string EmployeeName { get; set; }
    }
    public class SalaryMinWages
    {
        public int SalaryHeadId { get; set; }
        public string SalaryHeadName { get; set; }
    }
    public class SingleEmpPayRoll
    {
        public string Employeeid { get; set; }
        public string EmployeeName { get; set; }
    }
    /// <summary>
    /// Has the same UserRoleID and UserRoleCode as the accounts classes UserRoles and
    /// BusinessRoles.
    /// </summary>
    public class StaffSalaryAccessRoleData
    {
        public int UserRoleID { get; set; }
        public string UserRoleCode { get; set; }
    }
    public class StaffSalaryHeads
    {
        public string Employeeid { get; set; }
    }
    /// <summary>
    /// Holds the string pair CCID and CCVAL, also carried by the purchase classes CostCenters,
    /// TDSCostCenters and TransferCostCenters. Unlike AddCostCenter's int CCid, this id is a
    /// string.
    /// </summary>
    public class ToCCCode
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
}
