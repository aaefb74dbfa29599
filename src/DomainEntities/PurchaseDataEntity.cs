/*
 * More plain data classes in the parent entity namespace, each with only auto-implemented get/set
 * properties and no logic. Unset strings are null and unset ints are 0. UserData's list starts as
 * null, not as an empty list.
 */
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.DomainEntities
{
    public class CheckPOType
    {
        public string IndentNo { get; set; }
    }
    public class ClosingDetails
    {
        public int ClosingId { get; set; }
        public string ClosingDescription { get; set; }
    }
    /// <summary>
    /// Has the same GroupId and GroupName strings as GroupsTree in the accounts entities.
    /// </summary>
    public class Groups
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
    }
    public class InvoiceTaxDeductionDetails
    {
        public string InvoiceNo { get; set; }
    }
    public class ItemTerms
    {
        public int ItemTermId { get; set; }
        public string ItemTermDescription { get; set; }
    }
    public class MRRNos
    {
        public int MRRId { get; set; }
        public string MRRNo { get; set; }
    }
    public class MRRVendorDetails
    {
        public string MRRNo { get; set; }
    }
    public class PODetails
    {
        public string PONo { get; set; }
    }
    public class POQuantityData
    {
        public string Pono { get; set; }
        public string IndentNo { get; set; }
    }
    public class PaymentAccess
    {
        public int PaymentAccessId { get; set; }
        public string PaymentAccessName { get; set; }
    }
    public class ReportSearchOption
    {
        public string SearchOptionId { get; set; }
        public string SearchOptionValue { get; set; }
    }
    public class SPPOAmend
    {
        public int AmendId { get; set; }
    }
    public class SPPOItems
    {
        public int SPPOItemId { get; set; }
        public string SPPOItemDescription { get; set; }
    }
    public class SPPOPaymentTypes
    {
        public int PaymentTypeID { get; set; }
        public string PaymentTypeDescription { get; set; }
    }
    public class Searchitcode
    {
        public int ITCodeID { get; set; }
        public string ITCode { get; set; }
    }
    public class SupplierPOInvoice
    {
        public string Gstno { get; set; }
        public string Vendorgstno { get; set; }
        public string Mrrno { get; set; }
        public string InvoiceNo { get; set; }
    }
    public class TransitDays
    {
        public int TransitDaysId { get; set; }
        public string TransitDaysDescription { get; set; }
    }
    /// <summary>
    /// Has the same DCAID and DCACode as the accounts class AddEditDCA.
    /// </summary>
    public class TransportData
    {
        public int DCAID { get; set; }
        public string DCACode { get; set; }
    }
    /// <summary>
    /// UserCC starts as null. A caller must assign a list, for example new
    /// List&lt;CostCenter&gt;(), before calling Add on it, and should check for null before looping
    /// over one that was read back.
    /// </summary>
    public class UserData
    {
        public string ApplicableforCC { get; set; }
        public List<CostCenter> UserCC { get; set; }
    }
    /// <summary>
    /// VendorTypeID is a string, unlike the int ids of the other id and description pairs here,
    /// such as TransitDaysId.
    /// </summary>
    public class VendorType
    {
        public string VendorTypeID { get; set; }
        public string VendorTypeDescription { get; set; }
    }
}
