/*
 * Plain data classes for the accounts side of the business layer. Each class has only
 * auto-implemented get/set properties, with no constructors, checks or methods, so an unset string
 * is null, an unset int is 0 and an unset bool is false. Instances move to and from the Web API
 * through the business layer: GetValidUser and GetValidEmployee return UserInformation,
 * GetCostCenterDetails returns a List<AddCostCenter>, and SaveNewCostCenter takes an
 * AddCostCenter. Many classes have the same members as others but remain separate types, so values
 * pass from one to another only by copying each property.
 */
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.DomainEntities
{
    public class AddClient
    {
        public string ClientCode { get; set; }
    }
    /// <summary>
    /// The example uses this class in both directions. It prints CCid and CCCode for each item from
    /// GetCostCenterDetails, and it sends new AddCostCenter { CCCode = "CC-300" } to
    /// SaveNewCostCenter, so that object goes out with CCid left at 0.
    /// </summary>
    public class AddCostCenter
    {
        public int CCid { get; set; }
        public string CCCode { get; set; }
    }
    /// <summary>
    /// Has the same DCAID and DCACode members as BasicDCADetails, TDSDCAs and the purchase data
    /// class TransportData; DCAdetails spells its id DcaId instead.
    /// </summary>
    public class AddEditDCA
    {
        public int DCAID { get; set; }
        public string DCACode { get; set; }
    }
    public class AddSubClient
    {
        public string SubClientCode { get; set; }
    }
    /// <summary>
    /// The string property AgencyCode here is unrelated to the class AgencyCode below, which holds
    /// AgencyId with AgencyName.
    /// </summary>
    public class AddTermLoan
    {
        public int AgencyId { get; set; }
        public string AgencyCode { get; set; }
    }
    public class AdvancePayment
    {
        public int TransactionId { get; set; }
    }
    public class AgencyCode
    {
        public int AgencyId { get; set; }
        public string AgencyName { get; set; }
    }
    public class AmendCCBudget
    {
        public int AmendId { get; set; }
    }
    /// <summary>
    /// AmendDCABudget, AmendDCABudgetGrid, AssignDCABudget, DCABudgetDetails and UpdateDCABudget
    /// each carry nothing but a string CCCode.
    /// </summary>
    public class AmendDCABudget
    {
        public string CCCode { get; set; }
    }
    public class AmendDCABudgetGrid
    {
        public string CCCode { get; set; }
    }
    public class AssetDepPercentageConfigure
    {
        public int AssetDepPercentageId { get; set; }
        public string AssetDepPercentageDescription { get; set; }
    }
    public class AssignCCBudget
    {
        public int BudgetId { get; set; }
    }
    public class AssignDCABudget
    {
        public string CCCode { get; set; }
    }
    public class BankTransfer
    {
        public string BankTranrefno { get; set; }
    }
    public class BankTransferDetails
    {
        public string RefNo { get; set; }
    }
    /// <summary>
    /// BankWithDrawnDetails, Deposit, DepositDetails and Withdrawal each hold only an int
    /// BankTranid, which stays 0 until set.
    /// </summary>
    public class BankWithDrawnDetails
    {
        public int BankTranid { get; set; }
    }
    public class BasicDCADetails
    {
        public int DCAID { get; set; }
        public string DCACode { get; set; }
    }
    public class BasicFirmInfo
    {
        public int FirmId { get; set; }
        public string FirmName { get; set; }
    }
    public class BusinessApprovalHierarchy
    {
        public int ApprovalHierarchyId { get; set; }
        public string ApprovalHierarchyName { get; set; }
    }
    /// <summary>
    /// Has the same UserRoleID and UserRoleCode members as UserRoles and the HR class
    /// StaffSalaryAccessRoleData, but it is a separate type.
    /// </summary>
    public class BusinessRoles
    {
        public int UserRoleID { get; set; }
        public string UserRoleCode { get; set; }
    }
    /// <summary>
    /// CCCashTransfer, CashBook and GeneralPayablebyCash all key on a string VoucherID; of the
    /// three, only CashBook adds a Description.
    /// </summary>
    public class CCCashTransfer
    {
        public string VoucherID { get; set; }
    }
    /// <summary>
    /// CCCashTransferDetails, GeneralPayablebyCashDetails and RefundDetails each hold only a string
    /// Tranno.
    /// </summary>
    public class CCCashTransferDetails
    {
        public string Tranno { get; set; }
    }
    /// <summary>
    /// Pairs a string CCCode with an int BudgetId, the member that AssignCCBudget holds on its own.
    /// </summary>
    public class CCDetails
    {
        public string CCCode { get; set; }
        public int BudgetId { get; set; }
    }
    public class CCOverheadDepreciation
    {
        public string CCCvalue { get; set; }
    }
    public class CashBook
    {
        public string VoucherID { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// CentralDayBook, TermloanPayment and Termloancreation each hold only a string Rowid.
    /// </summary>
    public class CentralDayBook
    {
        public string Rowid { get; set; }
    }
    public class ChequeBook
    {
        public int chqid { get; set; }
    }
    public class ClientDeductions
    {
        public string InvoiceNo { get; set; }
    }
    /// <summary>
    /// Holds an int InvId with a string InvoiceNo. ClientTaxes names the same pair InvId and InvNo,
    /// and GeneralInvoiceCreation keeps InvNo as a long, so moving an invoice number between these
    /// classes needs a conversion.
    /// </summary>
    public class ClientInvoiceCreation
    {
        public int InvId { get; set; }
        public string InvoiceNo { get; set; }
        public string TransRefno { get; set; }
    }
    public class ClientNewAndAmendPO
    {
        public string PoNumber { get; set; }
        public string Amendpono { get; set; }
    }
    public class ClientRecievables
    {
        public int TransactionId { get; set; }
    }
    public class ClientTaxes
    {
        public int InvId { get; set; }
        public string InvNo { get; set; }
    }
    public class CompanyDepreciationConfigure
    {
        public int CompanyDepreciationId { get; set; }
        public string CompanyDepreciationDescription { get; set; }
    }
    /// <summary>
    /// CostCenterDayLimitConfig, TDSConfigure and TDSSDCAs each hold a single lower-case string
    /// property named code.
    /// </summary>
    public class CostCenterDayLimitConfig
    {
        public string code { get; set; }
    }
    /// <summary>
    /// CCid here is a string, unlike the int CCid of AddCostCenter. A value such as "12" has to be
    /// parsed, for example with int.Parse, before it can go into AddCostCenter.
    /// </summary>
    public class CostCenterType
    {
        public string CCid { get; set; }
    }
    public class CreateTaxes
    {
        public int Taxid { get; set; }
    }
    public class DCABudgetDetails
    {
        public string CCCode { get; set; }
    }
    public class DCAdetails
    {
        public int DcaId { get; set; }
        public string DCACode { get; set; }
    }
    public class Deposit
    {
        public int BankTranid { get; set; }
    }
    public class DepositDetails
    {
        public int BankTranid { get; set; }
    }
    public class FDIntDeductionData
    {
        public int FDIntDeductionId { get; set; }
        public string FDIntDeductionDescription { get; set; }
    }
    public class FDPayments
    {
        public string Transactionno { get; set; }
        public string Fdno { get; set; }
    }
    public class FdpaymentType
    {
        public int FdPaymentTypeID { get; set; }
        public string FdPaymentTypeDescription { get; set; }
    }
    /// <summary>
    /// Because InvNo is a long, it can hold values above int.MaxValue (2,147,483,647), which the
    /// int ids in this file cannot.
    /// </summary>
    public class GeneralInvoiceCreation
    {
        public long InvNo { get; set; }
    }
    public class GeneralInvoicePayment
    {
        public string Refno { get; set; }
    }
    public class GeneralPayablebyCash
    {
        public string VoucherID { get; set; }
    }
    public class GeneralPayablebyCashDetails
    {
        public string Tranno { get; set; }
    }
    /// <summary>
    /// GeneralPayment, HoldPayment and RetentionPayment each hold only a string TransRefno, the
    /// same member that ClientInvoiceCreation and UnSecuredLoan carry with their other fields.
    /// </summary>
    public class GeneralPayment
    {
        public string TransRefno { get; set; }
    }
    public class GeneralPaymentInvoice
    {
        public string Invoiceno { get; set; }
    }
    /// <summary>
    /// Has the same GroupId and GroupName strings as Groups in the purchase data entities;
    /// MasterGroup keeps only GroupId.
    /// </summary>
    public class GroupsTree
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
    }
    public class HoldPayment
    {
        public string TransRefno { get; set; }
    }
    public class ITCode
    {
        public int itId { get; set; }
        public string Itcode { get; set; }
    }
    public class ITDepreciationReport
    {
        public int ITDepreciationId { get; set; }
        public string ITDepreciationDescription { get; set; }
    }
    public class InvPaymentAccess
    {
        public int InvPaymentAccessId { get; set; }
        public string InvPaymentAccessName { get; set; }
    }
    public class JournalVoucherCreation
    {
        public string TranNo { get; set; }
    }
    /// <summary>
    /// Adds LedgerName to the int LedgerId that LedgerDetails and LedgerReport each hold alone.
    /// </summary>
    public class LedgerCreation
    {
        public int LedgerId { get; set; }
        public string LedgerName { get; set; }
    }
    public class LedgerDetails
    {
        public int LedgerId { get; set; }
    }
    public class LedgerReport
    {
        public int LedgerId { get; set; }
    }
    public class MasterGroup
    {
        public string GroupId { get; set; }
    }
    public class MasterOperations
    {
        public int MasterOperationId { get; set; }
        public string MasterOperationDescription { get; set; }
    }
    public class MasterRole
    {
        public int MasterRoleId { get; set; }
        public string MasterRoleName { get; set; }
    }
    public class MiscDetails
    {
        public string RefNo { get; set; }
    }
    public class Misc_IntrestTypes
    {
        public int MiscIntrestTypeID { get; set; }
        public string MiscIntrestTypeDescription { get; set; }
    }
    public class Miscellaneous
    {
        public string BankRefno { get; set; }
    }
    public class NPCCOfficetype
    {
        public int NPCCOfficeTypeID { get; set; }
        public string NPCCOfficeTypeDescription { get; set; }
    }
    public class NewUsers
    {
        public string UserName { get; set; }
    }
    public class PrintBankpayments
    {
        public string Refno { get; set; }
    }
    public class PrintCashVoucher
    {
        public string Vid { get; set; }
    }
    public class Refund
    {
        public string BankRefno { get; set; }
    }
    public class RefundDetails
    {
        public string Tranno { get; set; }
    }
    public class RefundpaymentType
    {
        public int RefundPaymentTypeID { get; set; }
        public string RefundPaymentTypeDescription { get; set; }
    }
    public class RetentionPayment
    {
        public string TransRefno { get; set; }
    }
    public class RoleOperationDetails
    {
        public int RoleOperationId { get; set; }
        public string RoleOperationName { get; set; }
    }
    /// <summary>
    /// State_Id uses an underscore, as do CC_Id in VerifyCostCenter and CashDCA_Id in
    /// VerifyAccountHead. Code that reads or sets these members must use those exact names.
    /// </summary>
    public class State
    {
        public int State_Id { get; set; }
        public string StateName { get; set; }
    }
    public class StoreTypes
    {
        public int StoreTypeID { get; set; }
        public string StoreTypeDescription { get; set; }
    }
    public class SubDCA
    {
        public string SDCACode { get; set; }
    }
    public class SubGroup
    {
        public int Id { get; set; }
    }
    public class TDSConfigure
    {
        public string code { get; set; }
    }
    public class TDSDCAs
    {
        public int DCAID { get; set; }
        public string DCACode { get; set; }
    }
    public class TDSNames
    {
        public int TDSId { get; set; }
        public string TDSName { get; set; }
    }
    public class TDSSDCAs
    {
        public string code { get; set; }
    }
    public class TermloanPayment
    {
        public string Rowid { get; set; }
    }
    public class Termloancreation
    {
        public string Rowid { get; set; }
    }
    /// <summary>
    /// Has the same TermLoanId and LoanNumber as TLLoans in the Purchase sub-namespace;
    /// UnSecuredLoan calls its id Loanid.
    /// </summary>
    public class Termloannos
    {
        public int TermLoanId { get; set; }
        public string LoanNumber { get; set; }
    }
    public class UnSecuredLoan
    {
        public int Loanid { get; set; }
        public string LoanNumber { get; set; }
        public string TransRefno { get; set; }
    }
    public class UnsecuredLoanTypes
    {
        public int UnsecuredLoanTypeID { get; set; }
        public string UnsecuredLoanTypeDescription { get; set; }
    }
    public class UpdateDCABudget
    {
        public string CCCode { get; set; }
    }
    /// <summary>
    /// GetValidUser and GetValidEmployee return this class. Left unfilled, isValidUser is false and
    /// UserId is 0, so an empty object reads as an invalid user. In the example, the reply for
    /// GetValidEmployee itself sets isValidUser to false.
    /// </summary>
    public class UserInformation
    {
        public bool isValidUser { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
    /// <summary>
    /// Has the same members as BusinessRoles. Users, next, holds only a lower-case int userid.
    /// </summary>
    public class UserRoles
    {
        public int UserRoleID { get; set; }
        public string UserRoleCode { get; set; }
    }
    public class Users
    {
        public int userid { get; set; }
    }
    /// <summary>
    /// CashDCA_Id is a string here, while VerifyCostCenter's CC_Id just below is an int.
    /// </summary>
    public class VerifyAccountHead
    {
        public string CashDCA_Id { get; set; }
        public string CashDCA_Code { get; set; }
    }
    public class VerifyCostCenter
    {
        public int CC_Id { get; set; }
        public string CC_Code { get; set; }
    }
    public class Withdrawal
    {
        public int BankTranid { get; set; }
    }
    public class WorkFlowLevels
    {
        public int WorkFlowLevelId { get; set; }
        public string WorkFlowLevelName { get; set; }
    }
    /// <summary>
    /// MasterOperationid has a lower-case i, unlike MasterOperations.MasterOperationId, so code
    /// matching the two must name each exactly.
    /// </summary>
    public class WorkflowDetails
    {
        public int MasterOperationid { get; set; }
    }
    /// <summary>
    /// firmFunctionalAreas, firmRegions and viewcostcenter start with a lower-case letter and must
    /// be referenced exactly as written.
    /// </summary>
    public class firmFunctionalAreas
    {
        public int FirmFunctionalAreaId { get; set; }
        public string FirmFunctionalAreaName { get; set; }
    }
    public class firmRegions
    {
        public int FirmRegionId { get; set; }
        public string FirmRegionName { get; set; }
    }
    /// <summary>
    /// CcCode here is cased differently from the CCCode used by AddCostCenter and the budget
    /// classes.
    /// </summary>
    public class viewcostcenter
    {
        public string CcCode { get; set; }
    }
    /// <summary>
    /// Holds three strings, code, codetext and codefor, with no id, and each is null until set.
    /// </summary>
    public class PageConfiguration1
    {
        public string code { get; set; }
        public string codetext { get; set; }
        public string codefor { get; set; }
    }
}
