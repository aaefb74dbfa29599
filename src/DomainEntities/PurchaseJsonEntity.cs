/*
 * Holds data shapes whose row collections are public fields initialized to empty lists, beside
 * header properties such as codes, levels and reference numbers. Because those field lists exist
 * from construction, callers can Add to Data, Remarks or Total without a null check. List-typed
 * properties such as lstIndentCostCenter, ItemsTransferCostCenter and the lists on AddBankDetails
 * stay null until assigned.
 */
using System;
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.Purchase;


namespace JalteTec.BusinessLayer.DomainEntities
{
    /// <summary>
    /// Data, Remarks and Total are three lists of the same Indent type, so rows are told apart only
    /// by the list they sit in. Json.NET serializes public fields as well as properties, so all
    /// three round-trip.
    /// </summary>
    public class IndentData
    {
        public string CCCode { get; set; }
        public string Workflowexists { get; set; }
        public List<IndentCostCenter> lstIndentCostCenter { get; set; }
        public List<Indent> Data = new List<Indent>();
        public List<Indent> Remarks = new List<Indent>();
        public List<Indent> Total = new List<Indent>();
    }
    public class EmpAssetData
    {
        public List<EmployeeAssetAllocation> Data = new List<EmployeeAssetAllocation>();

    }

    public class IndentCostCenter
    {
        public string CC_Code { get; set; }
        public string CC_Name { get; set; }
    }
    public class ItemsTransferData
    {
        public string CCCode { get; set; }
        public List<ItemstrasferCostCenter> ItemsTransferCostCenter { get; set; }
        /// <summary>
        /// DefineLevel and Presentlevel are plain ints defaulting to 0; nothing here keeps
        /// Presentlevel within DefineLevel.
        /// </summary>
        public int DefineLevel { get; set; }
        public int Presentlevel { get; set; }
        public string IRefno { get; set; }

        public List<ItemsTransfer> Data = new List<ItemsTransfer>();
        public List<ItemsTransfer> Remarks = new List<ItemsTransfer>();
        public List<ItemsTransfer> Total = new List<ItemsTransfer>();


    }
    public class ItemstrasferCostCenter
    {
        public string CC_Code { get; set; }
        public string CC_Name { get; set; }
    }
    public class ItemsTransferRecieptData
    {
        public string IRefno { get; set; }
        public string Type { get; set; }
        public List<TransferReciept> Data = new List<TransferReciept>();

    }
    public class ItemsIssueData
    {
        public List<DailyIssue> Data = new List<DailyIssue>();
        public List<DailyIssue> Remarks = new List<DailyIssue>();

    }




    public class CompanyDepData
    {
        public List<CompanyDepreciationConfigure> Data = new List<CompanyDepreciationConfigure>();
    }



    /// <summary>
    /// CGSTSubDCA, SGSTSubDCA and IGSTSubDCA are independent strings, and SameState (default false)
    /// neither clears nor requires any of them.
    /// </summary>
    public class GSTConfigData
    {
        public string DCAcode { get; set; }
        public string CGSTSubDCA { get; set; }
        public string SGSTSubDCA { get; set; }
        public string IGSTSubDCA { get; set; }
        public bool SameState { get; set; }
        public int ConfigCount { get; set; }
    }

    public class AddBankDetails
    {
        public int Bankid { get; set; }
        public string BankName { get; set; }
        public string AccountHolderName { get; set; }
        public string Accountno { get; set; }
        /// <summary>
        /// AccOpeningDate and BalanceAsOn default to DateTime.MinValue when unset;
        /// ReturnAccOpeningDate and ReturnBalanceAsOn below are separate strings, not derived from
        /// them.
        /// </summary>
        public DateTime AccOpeningDate { get; set; }
        public string AccountType { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal MinimumBalance { get; set; }
        public DateTime BalanceAsOn { get; set; }
        public string Createdby { get; set; }
        public string Role { get; set; }
        public string Banklocation { get; set; }
        /// <summary>
        /// BankACTypesList, BankNatureOfGroups, BankPendingList and listClosingData are properties
        /// without initializers, so unlike the field lists above they are null until set.
        /// </summary>
        public List<AccountTypes> BankACTypesList { get; set; }
        public string NatureGroupId { get; set; }
        public string NatureGroupName { get; set; }
        public string Status { get; set; }
        public string ApprovalNote { get; set; }
        public int RoleId { get; set; }
        public string Action { get; set; }
        public int WorkFlowLevelId { get; set; }
        public DateTime ClosingDate { get; set; }
        public string BankStatus { get; set; }
        public List<NaturOfGroups> BankNatureOfGroups { get; set; }
        public List<CloseVerificationPending> BankPendingList { get; set; }
        public List<ClosingDetails> listClosingData { get; set; }
        /// <summary>
        /// CloseNotificationExist and CloseDatePassed read 0 when unset, and CurrentRoleLevel is
        /// not range-checked against CloseMinRoleLevel or CloseMaxRoleLevel here.
        /// </summary>
        public int CloseNotificationExist { get; set; }
        public int CloseDatePassed { get; set; }
        public string CloseRemarks { get; set; }
        public string CloseLevelAccess { get; set; }
        public string CloseStatus { get; set; }
        public int CurrentRoleLevel { get; set; }
        public int CloseMinRoleLevel { get; set; }
        public int CloseMaxRoleLevel { get; set; }
        public int MOID { get; set; }
        public string ReturnAccOpeningDate { get; set; }
        public string ReturnBalanceAsOn { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string SubGroupId { get; set; }
        public string SubGroupName { get; set; }

    }
    public class AccountTypes
    {
        public string AcType { get; set; }
        public string AcType_Desc { get; set; }
    }
}
