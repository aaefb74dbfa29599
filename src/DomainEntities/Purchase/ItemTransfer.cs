/*
 * ItemsTransfer carries one item movement between FromCC and ToCC: item filters and details,
 * issued and available quantities, a day count, approval fields, and several Dep and Csk amount
 * fields both per item and summed. FromCC, ToCC and NoofDays are pair classes for its lists. It
 * reuses the ItemCategoryTypeIndent and ItemSelectionType pairs from Indent.cs.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class ItemsTransfer
    {
        public string FromCC { get; set; }
        public string ToCC { get; set; }
        public int IndentPresentLevel { get; set; }
        public int IndentDefineLevel { get; set; }
        public int NewItemDefineLevel { get; set; }
        public string ItemCategoryCode { get; set; }
        public string SelectionType { get; set; }
        public string CCType { get; set; }
        public string ItemCode { get; set; }
        public string SearchItem { get; set; }
        public string ItemName { get; set; }
        public string Specification { get; set; }
        public string DcaCode { get; set; }
        public string SubDcaCode { get; set; }
        public string Units { get; set; }
        /// <summary>
        /// IssQuantity and AvlQuantity are independent strings, and nothing here keeps the issued
        /// amount within the available one.
        /// </summary>
        public string IssQuantity { get; set; }
        public string AvlQuantity { get; set; }
        public string ItId { get; set; }
        public string Date { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Days is an int that defaults to 0, while the NoofDays pairs hold their values as
        /// strings.
        /// </summary>
        public int Days { get; set; }
        public string StockType { get; set; }
        public string Createdby { get; set; }
        public string RoleID { get; set; }
        public string Refno { get; set; }
        public string Status { get; set; }
        public string MOID { get; set; }
        public string IndentTypeDefine { get; set; }
        public string Basic { get; set; }
        public string ItemStatus { get; set; }
        public string Amount { get; set; }
        public string CskPercent { get; set; }
        public string CskDep { get; set; }
        public string Rowid { get; set; }
        public string Appstatus { get; set; }
        public string AfterDep { get; set; }
        public string DepAmounts { get; set; }
        public string EffAmount { get; set; }
        public string Depcsk { get; set; }
        public string IndentNo { get; set; }
        /// <summary>
        /// SumbeforeDep and SumAfterDep are stored next to the per-item amounts, and this type does
        /// not add those amounts up.
        /// </summary>
        public string SumbeforeDep { get; set; }
        public string SumAfterDep { get; set; }
        #region List
        public List<FromCC> FromCCList { get; set; }
        public List<ToCC> ToCCList { get; set; }
        public List<ItemCategoryTypeIndent> ItemCategoryList { get; set; }
        public List<ItemSelectionType> ItemSelectionTypeList { get; set; }
        public List<NoofDays> NoofDaysList { get; set; }
        #endregion
    }
    /// <summary>
    /// FromCC and ToCC have identical members but are separate types, so a list of one cannot be
    /// assigned to a property of the other.
    /// </summary>
    public class FromCC
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
    public class ToCC
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
    public class NoofDays
    {
        public string Daysid { get; set; }
        public string DaysVal { get; set; }
    }
}
