/*
 * Holds cost-center and item-category filters with the columns of one stock row (item code, name,
 * specification, DCA, sub-DCA, basic price, units, quantity and total value) plus two lists of
 * string pairs. Qty, Basic and TotalValue are strings, so no total is computed or checked against
 * them here.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class ItemStockReport
    {
        public string Costcenter { get; set; }
        public string ItemCategoryCode { get; set; }
        public string Itemcode { get; set; }
        public string ItemName { get; set; }
        public string Specification { get; set; }
        public string DCA { get; set; }
        public string SubDca { get; set; }
        public string Basic { get; set; }
        public string Units { get; set; }
        public string Qty { get; set; }
        public string TotalValue { get; set; }


        public List<ItemCodeCategoryTypeStock> ItemCategoryListCCStock { get; set; }
        public List<ItemStockCostCenters> CCStockList { get; set; }
    }
    public class ItemStockCostCenters
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
    public class ItemCodeCategoryTypeStock
    {
        public string Categoryid { get; set; }
        public string CategoryValue { get; set; }
    }
}
