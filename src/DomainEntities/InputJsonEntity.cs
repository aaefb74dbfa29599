/*
 * Declares plain data holders made only of auto-implemented get/set properties, with no
 * constructors, validation or methods, so each instance carries whatever a caller or a
 * deserializer puts into it. Most pair an identifier with a code, name or description; a few hold
 * totals, balances, flags or report rows, and MenuItems, BudgetReportInvoiceData,
 * UserApplicableforCC and FirmRegionDetails nest lists. No property has an initializer, so unset
 * numbers stay 0, bools false, DateTime at DateTime.MinValue, and strings and lists null.
 */
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.DomainEntities
{
    /// <summary>
    /// Differs from TaxNo further down, which names its text TaxNoName and adds GSTNo; Json.NET, as
    /// called in ServiceRepositoryV2, maps by property name, so a payload shaped for one leaves the
    /// other's description null.
    /// </summary>
    public class TaxNos
    {
        public int TaxNoID { get; set; }
        public string TaxNoDescription { get; set; }
    }
    public class PaymentTypes
    {
        public int PaymentTypeID { get; set; }
        public string PaymentTypeDescription { get; set; }
    }

    /// <summary>
    /// CCTypes and CCTypesGeneral have identical members but are distinct types, so a
    /// List&lt;CCTypes&gt; cannot be passed where a List&lt;CCTypesGeneral&gt; is expected without
    /// copying each entry.
    /// </summary>
    public class CCTypes
    {
        public int CCTypeID { get; set; }
        public string CCTypeDescription { get; set; }
        public string CostCenterTypeName { get; set; }
    }
    public class CCTypesGeneral
    {
        public int CCTypeID { get; set; }
        public string CCTypeDescription { get; set; }
        public string CostCenterTypeName { get; set; }
    }
    /// <summary>
    /// DCAdescription and IDDCAdescription are independent strings; nothing here derives either one
    /// from the other or from DCACodeID.
    /// </summary>
    public class DCACodes
    {
        public int DCACodeID { get; set; }
        public string DCAdescription { get; set; }
        public string IDDCAdescription { get; set; }
    }
    public class ITCodes
    {
        public int ITCodeID { get; set; }
        public string ITCode { get; set; }
        public string ITCodename { get; set; }
    }
    public class TypeOfTaxes
    {
        public int TypeOfTaxID { get; set; }
        public string TypeOfTaxDescription { get; set; }
    }
    public class NatureOfTaxes
    {
        public int NatureOfTaxID { get; set; }
        public string NatureOfTaxDescription { get; set; }
    }
    public class DCACostCenter
    {
        public int DCAID { get; set; }
        public int CCTypeID { get; set; }
        public string CostCenterTypeName { get; set; }
    }
    public class DCAPayment
    {
        public int DCAID { get; set; }
        public int PaymentTypeID { get; set; }
        public string PaymentTypeName { get; set; }

    }

    public class CC_SubTypes
    {
        public string CC_SubType { get; set; }
    }
    public class CC_FinancialYear
    {
        public string CC_FinYear { get; set; }
    }
    public class CostCenter
    {
        public int CC_Id { get; set; }
        public string CC_Code { get; set; }
        public string CC_Name { get; set; }
    }

    public class Client
    {
        public int ClientID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
    }
    public class SubClient
    {
        public int SubClientId { get; set; }
        public string SubClientCode { get; set; }
        public string SubClientCodename { get; set; }
    }
    public class ClientPO
    {
        public int ClientPOId { get; set; }
        public string PONumber { get; set; }

    }
    /// <summary>
    /// Exist is an int rather than a bool, so presence is reported as a number; a payload that
    /// omits it leaves 0.
    /// </summary>
    public class Check
    {
        public int Exist { get; set; }
    }

    public class ClientTax
    {
        public int State_Id { get; set; }
        public string State { get; set; }
        public string TaxNo { get; set; }
    }

    public class CCSubType
    {
        public string SubType { get; set; }
        public string SubTypeDesc { get; set; }
    }
    public class CCInvoiceType
    {
        public int CCInvoiceTypeId { get; set; }
        public string CCInvoiceTypeDescription { get; set; }
    }
    public class DCA
    {
        public int DCAID { get; set; }
        public string DCACode { get; set; }
        public string DCAIDSTR { get; set; }
    }

    public class TaxNo
    {
        public int TaxNoID { get; set; }
        public string TaxNoName { get; set; }
        public string GSTNo { get; set; }
    }

    /// <summary>
    /// Bank_Id is a string, unlike the int IDs on most entries here, so any numeric comparison
    /// needs parsing first.
    /// </summary>
    public class BankDetails
    {
        public string Bank_Id { get; set; }
        public string Bank_Name { get; set; }
    }

    public class ClientInvoice
    {
        public int ClientInvoiceId { get; set; }
        public string ClientInvoiceNo { get; set; }
    }

    public class PayMode
    {
        public string Mode { get; set; }
        public string ModeDesc { get; set; }
    }

    public class BankchequeNos
    {
        public string Cheque_Id { get; set; }
        public string Cheque_No { get; set; }

    }
    /// <summary>
    /// The ID property is spelled UnsecuredLoadId, and a payload must use that spelling for
    /// Json.NET to fill it; otherwise it stays 0.
    /// </summary>
    public class UnsecuredLoanNumbers
    {
        public int UnsecuredLoadId { get; set; }
        public string LoanNumber { get; set; }
    }
    /// <summary>
    /// CashpaymentCostCenter, AccountantCostCenter, CashtransferCostCenter, BankDepositCostCenter
    /// and MiscDedCC all hold CC_Id as a string, whereas CostCenter holds it as an int; moving a
    /// value into CostCenter needs parsing, and a non-numeric CC_Id cannot be carried across.
    /// </summary>
    public class CashpaymentCostCenter
    {
        public string CC_Id { get; set; }
        public string CC_Code { get; set; }
    }

    public class AccountantCostCenter
    {
        public string CC_Id { get; set; }
        public string CC_Code { get; set; }
    }

    public class CashpaymentAccountHead
    {
        public string CashDCA_Id { get; set; }
        public string CashDCA_Code { get; set; }
    }

    public class CashpaymentSubAccountHead
    {

        public string CashSDCA_Id { get; set; }

        public string CashSDCA_Code { get; set; }

    }

    public class CashtransferCostCenter
    {
        public string CC_Id { get; set; }
        public string CC_Code { get; set; }
    }

    public class BankDepositCostCenter
    {
        public string CC_Id { get; set; }
        public string CC_Code { get; set; }
    }
    /// <summary>
    /// CCAmount is a non-nullable decimal, so an unset amount reads as 0 and cannot be told apart
    /// from a real zero.
    /// </summary>
    public class BankDepositCostCenterAmount
    {
        public decimal CCAmount { get; set; }
    }
    /// <summary>
    /// Every member, Fromdate and Todate included, is a string; no date format is enforced here, so
    /// whoever reads them must parse them and cope with empty or malformed text.
    /// </summary>
    public class GetCashVocher
    {

        public string PaidAgainstCC { get; set; }
        public string PaidToCC { get; set; }
        public string DCA { get; set; }
        public string SubDCA { get; set; }
        public string ITCode { get; set; }
        public string Fromdate { get; set; }
        public string Todate { get; set; }
        public string ReportBy { get; set; }
        public string Role { get; set; }
        public string SessionCC { get; set; }
        public string User { get; set; }

    }

    /// <summary>
    /// CreditTotal and DebitTotal are independent decimals; no balance is derived from them and
    /// nothing keeps them consistent.
    /// </summary>
    public class CashBookTotal
    {
        public decimal CreditTotal { get; set; }
        public decimal DebitTotal { get; set; }
    }

    public class NaturOfGroups
    {
        public string NatureGroupId { get; set; }
        public string NatureGroupName { get; set; }
    }
    public class IncomeExpAccountHead
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
    public class Group
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
    }

    public class LedgerAccHead
    {
        public string AccHeadVal { get; set; }
        public string AccHeadName { get; set; }
    }
    public class UserRole
    {
        public int UserRoleID { get; set; }
        public string UserRoleCode { get; set; }
    }

    public class FDNumber
    {
        public int FdID { get; set; }
        public string FdNo { get; set; }
    }
    public class DCABalance
    {
        public decimal Balance { get; set; }
    }
    public class MiscClient
    {
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
    }
    public class MiscSubClient
    {
        public string SubClientCode { get; set; }
        public string SubClientName { get; set; }
    }
    public class MiscDedCC
    {
        public string CC_Id { get; set; }
        public string CC_Code { get; set; }
    }
    public class Approvalstatus
    {
        public string Type { get; set; }
        public string Value { get; set; }
        public string Text { get; set; }
    }
    public class MenuItems
    {
        public int FirmFunctionalAreaId { get; set; }
        public string FirmFunctionalAreaName { get; set; }
        public string GroupName { get; set; }
        public string Path { get; set; }
        public string UL { get; set; }
        public string LI { get; set; }
        public string SUBLI { get; set; }
        public string Type { get; set; }
        public string Page { get; set; }
        public string SessionCCVal { get; set; }
        public string SessionCCText { get; set; }
        /// <summary>
        /// Null until assigned, so any code that enumerates it must check for null first.
        /// </summary>
        public List<AccountantCostCenter> AccountantCostCenter { get; set; }
    }

    public class VerificationPending
    {
        public string PendingNo { get; set; }
        public string Code { get; set; }
        public string Status { get; set; }
        public int WorkFlowLevelId { get; set; }
    }
    public class CloseVerificationPending
    {
        public string PaymentTypeName { get; set; }
        public int WorkFlowLevelId { get; set; }
        public string MasterOperationDescription { get; set; }
        public int NoofPendings { get; set; }
    }
    /// <summary>
    /// The three balances sit side by side with no rule tying Allccbalance to Unassignedbalance or
    /// Pendingbalance, and each defaults to 0.
    /// </summary>
    public class centraldaybookamounts
    {
        public decimal Unassignedbalance { get; set; }
        public decimal Allccbalance { get; set; }
        public decimal Pendingbalance { get; set; }
    }
    public class NamebyCode
    {
        public string Name { get; set; }
    }
    /// <summary>
    /// ClosingDate is a string here, while AddBankDetails holds ClosingDate as a DateTime, so
    /// moving the value between them needs an explicit conversion.
    /// </summary>
    public class ClosingDetailsForAll
    {
        public string ClosingFor { get; set; }
        public int WorkFlowLevelId { get; set; }
        public string ClosingType { get; set; }
        public string ClosingDate { get; set; }
        public string Name { get; set; }
    }
    public class Years
    {
        public string Year { get; set; }
        public string YearValue { get; set; }
    }


    /// <summary>
    /// Date is a DateTime but paydate is a string. TotalDebit is stored rather than computed, so it
    /// holds whatever the source supplied, whatever the sum of cashdebit, chequedebit,
    /// InvoiceDebit, InternalDebit, BankDebit and the other debit fields.
    /// </summary>
    public class BudgetReportDCASummary
    {
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public decimal credit { get; set; }
        public decimal cashdebit { get; set; }
        public decimal indent { get; set; }
        public decimal PO { get; set; }
        public decimal chequedebit { get; set; }
        public decimal ICF { get; set; }
        public decimal TotalDebit { get; set; }
        public string paydate { get; set; }
        public string DCACode { get; set; }
        public decimal InvoiceDebit { get; set; }
        public decimal InternalDebit { get; set; }
        public decimal BankDebit { get; set; }
    }
    /// <summary>
    /// Status is a decimal rather than text or a flag, and Rowno is a plain int with no uniqueness
    /// rule.
    /// </summary>
    public class CCCInvoiceStatus
    {
        public int Rowno { get; set; }
        public string Description { get; set; }
        public decimal Status { get; set; }
    }
    /// <summary>
    /// ProjectbudgetCunsumption is a string, so any figure in it must be parsed before arithmetic.
    /// </summary>
    public class CCCInvoiceandBudgetConsumption
    {
        public string Desc { get; set; }
        public string ProjectbudgetCunsumption { get; set; }
    }
    /// <summary>
    /// Both lists start null, so a payload that omits either one yields null rather than an empty
    /// list.
    /// </summary>
    public class BudgetReportInvoiceData
    {
        public List<CCCInvoiceStatus> InvoiceStatusDetails { get; set; }
        public List<CCCInvoiceandBudgetConsumption> InvoiceAndBudgetConsumed { get; set; }
    }

    /// <summary>
    /// WorkflowExist is a real bool, while CheckSubClient below reports WFExist and SubClientCExist
    /// as ints, so the two shapes are not interchangeable without conversion.
    /// </summary>
    public class MasterWorkFlowStatus
    {
        public int MID { get; set; }
        public string MasterCode { get; set; }
        public bool WorkflowExist { get; set; }
        public int Roleid { get; set; }
    }
    public class CheckSubClient
    {
        public int WFExist { get; set; }
        public int SubClientCExist { get; set; }
    }

    public class LedgerTypes
    {
        public string LedgerTypeId { get; set; }
        public string LedgerTypeName { get; set; }
    }

    public class UserApplicableforCC
    {
        public string ApplicableforCC { get; set; }
        public List<CostCenter> UserCC { get; set; }
    }
    /// <summary>
    /// isRegionExist defaults to false and Groups to null, so an empty instance looks the same as
    /// one reporting no region.
    /// </summary>
    public class FirmRegionDetails
    {
        public bool isRegionExist { get; set; }
        public List<Groups> Groups { get; set; }
    }
    public class Ledgers
    {
        public int LedgerId { get; set; }
        public string LedgerName { get; set; }
    }

    public class PGConfig
    {
        public string pfconfigid { get; set; }
        public string pfconfigvalue { get; set; }
    }

    /// <summary>
    /// Codes and AllCodes share a shape under different names (codeid/codevalue versus
    /// acodeid/acodevalue), so JSON written for one does not fill the other.
    /// </summary>
    public class Codes
    {
        public string codeid { get; set; }
        public string codevalue { get; set; }
    }

    public class AllCodes
    {
        public string acodeid { get; set; }
        public string acodevalue { get; set; }
    }

    public class Departments
    {
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
    }

    /// <summary>
    /// Adds an Action string that Departments lacks, and spells Createdby where Departments has
    /// CreatedBy. Json.NET's default case-insensitive matching treats those two names alike, but
    /// code must use each exact name.
    /// </summary>
    public class Designations
    {
        public string DesignationId { get; set; }
        public string DesignationName { get; set; }
        public string Status { get; set; }
        public string Createdby { get; set; }
        public string Action { get; set; }
    }
    public class ApprovedUserDetails
    {
        public string Rolename { get; set; }
        public string Empname { get; set; }
    }
}
