/*
 * Carries one indent: item-search filters, a single item line, and multi-valued strings such as
 * Quantitys, Amounts, Qtys and TotalQtys, each held as one string. It also holds approval fields
 * with integer level counters, transfer strings and several lookup lists. TransferStock holds an
 * item code, a cost center and a quantity, and TransferstockList wraps a list of them. Every
 * property is a plain auto-property, so numeric-looking strings are never parsed here and lists
 * are null until assigned.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class Indent
    {
        public string ItemCategoryCode { get; set; }
        public string SelectionType { get; set; }
        public string SearchItem { get; set; }
        public string Costcenter { get; set; }
        public string ItemCode { get; set; }
        public string IndentListId { get; set; }
        public string ItemName { get; set; }
        public string Specification { get; set; }
        public string DcaCode { get; set; }
        public string SubDcaCode { get; set; }
        public string BasicPrice { get; set; }
        public string Units { get; set; }
        public string Quantity { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// IndentListIds, Quantitys and Amounts are single strings separate from the singular
        /// IndentListId, Quantity and Amount, and nothing here links the two sets.
        /// </summary>
        public string IndentListIds { get; set; }
        public string Quantitys { get; set; }
        public string Amounts { get; set; }
        public string TotalAmount { get; set; }
        public string Date { get; set; }
        public string Remarks { get; set; }
        public string RoleID { get; set; }
        /// <summary>
        /// MOID is an int that defaults to 0, unlike the string MOID in DailyIssue and
        /// ItemsTransfer.
        /// </summary>
        public int MOID { get; set; }
        public string CCApplicable { get; set; }
        public string IndentTypeDefine { get; set; }
        public string Indentno { get; set; }
        public string Rowid { get; set; }
        public string Status { get; set; }
        public string IndentType { get; set; }
        public string Appstatus { get; set; }
        public string Createdby { get; set; }
        public string Stock { get; set; }
        public string NewStock { get; set; }
        public string Qtys { get; set; }
        public string Basics { get; set; }
        public string Amts { get; set; }
        public string TotalQtys { get; set; }
        /// <summary>
        /// IndentPresentLevel, IndentDefineLevel and NewItemDefineLevel are ints that default to 0,
        /// and nothing here keeps the present level at or below a defined level.
        /// </summary>
        public int IndentPresentLevel { get; set; }
        public int IndentDefineLevel { get; set; }
        public string IndentTypeTxt { get; set; }
        public int NewItemDefineLevel { get; set; }

        public string IssuedQty { get; set; }
        public string AvailableQty { get; set; }
        public string IndentFlow { get; set; }

        /// <summary>
        /// Jsondata is held as raw text, and this type does not parse or validate it.
        /// </summary>
        public string Jsondata { get; set; }

        /// <summary>
        /// TItemCodes, TCCCodes and TQtys are three separate strings, so any matching between their
        /// entries has to happen outside this type.
        /// </summary>
        public string TItemCodes { get; set; }
        public string TCCCodes { get; set; }
        public string TQtys { get; set; }
        public string TransferFrom { get; set; }

        public string CCType { get; set; }
        public string PurchasedQty { get; set; }
        public string TotalQty { get; set; }
        public string SumIssuedQty { get; set; }
        #region List
        public List<ItemCategoryTypeIndent> IndentItemCategoryList { get; set; }
        public List<ItemSelectionType> ItemSelectionTypeList { get; set; }
        public List<IndentDefineType> IndentDefineTypeList { get; set; }
        public List<CentralCC> CentralCCTypeList { get; set; }
        public List<CostCenter> UserCCList { get; set; }

        /// <summary>
        /// Holds IndentCostCenter values, a different element type from the CostCenter values in
        /// UserCCList.
        /// </summary>
        public List<IndentCostCenter> lstIndentCostCenterCSK { get; set; }
        #endregion
    }
    public class TransferStock
    {
        public string Itemcode { get; set; }
        public string CCCode { get; set; }
        public string Quantity { get; set; }
    }
    public class TransferstockList
    {
        public List<TransferStock> TransferStockList { get; set; }
    }
    public class ItemCategoryTypeIndent
    {
        public string Categoryid { get; set; }
        public string CategoryValue { get; set; }
    }
    public class ItemSelectionType
    {
        public string Selectionid { get; set; }
        public string SelectionValue { get; set; }
    }
    public class IndentDefineType
    {
        public string Defineid { get; set; }
        public string DefineValue { get; set; }
    }
    public class CentralCC
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
}
