/*
 * Holds one SPPO record: vendor, start and end dates, a numeric TotalValue and Balance,
 * cost-center and DCA codes, a single rate and quantity, status and workflow level, lookup lists,
 * item lines in ItemDescList, terms, approvers, and OldDCACode with OldPOValue. ItemDescs,
 * ItemUnits, ItemQtys, ItemRates, ItemClientRates, ItemPWRRate and ItemAmounts are single strings
 * kept apart from ItemDescList.
 */
using System;
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class SPPO
    {
        public int SPPOId { get; set; }
        public string SPPONo { get; set; }
        public string VendorCode { get; set; }
        public string SPPOStartDate { get; set; }
        public string SPPOEndDate { get; set; }
        /// <summary>
        /// TotalValue, Balance and Rate are double while Quantity is decimal, and nothing here
        /// keeps Balance at or below TotalValue.
        /// </summary>
        public double TotalValue { get; set; }
        public double Balance { get; set; }
        public string CCCode { get; set; }
        public string DCACode { get; set; }
        public string SubDcaCode { get; set; }
        public string ITCode { get; set; }
        public int Unit { get; set; }
        public double Rate { get; set; }
        public decimal Quantity { get; set; }
        public string Remarks { get; set; }
        public string Status { get; set; }
        public string ApprovalNote { get; set; }
        /// <summary>
        /// WorkFlowLevelId, Unit, RoleId and MOID are ints and read 0 until set, so 0 cannot be
        /// told apart from unset.
        /// </summary>
        public int WorkFlowLevelId { get; set; }
        public string CreatedBy { get; set; }
        public List<Vendor> VendorsList { get; set; }
        public List<CostCenter> CCList { get; set; }
        public List<DCA> DCAList { get; set; }
        public List<SubDCA> SubDCAList { get; set; }

        public int RoleId { get; set; }
        public string Action { get; set; }
        public string ItemDescs { get; set; }
        public string ItemUnits { get; set; }
        public string ItemQtys { get; set; }
        public string ItemRates { get; set; }
        public string ItemClientRates { get; set; }
        public string ItemPWRRate { get; set; }
        public string ItemAmounts { get; set; }
        public string VendorName { get; set; }
        public string CCName { get; set; }
        public string DCAName { get; set; }
        public string SubDCAName { get; set; }
        public int MOID { get; set; }
        public List<SPPOItems> ItemDescList { get; set; }
        public List<ItemTerms> TermsList { get; set; }
        public List<ApprovedUserDetails> ApprUserList { get; set; }

        public string OldDCACode { get; set; }
        public double OldPOValue { get; set; }
        public string ApprovedUser { get; set; }
        public string POStatus { get; set; }
    }
}
