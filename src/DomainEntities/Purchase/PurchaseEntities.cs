/*
 * Plain data classes for purchasing, placed in their own Purchase sub-namespace, so a caller must
 * import it as well as the parent namespace to use them alongside the other entities. Each class
 * holds only auto-implemented get/set properties, most of them strings, so unset strings are null
 * and unset ints are 0. CostCenters, TDSCostCenters and TransferCostCenters have the same CCID and
 * CCVAL strings but are separate types.
 */
using System;
using System.Collections.Generic;

namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class CostCenters
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
    /// <summary>
    /// ExchangeITems and PONumbers hold only a string PONo, the single member of PODetails in the
    /// parent namespace.
    /// </summary>
    public class ExchangeITems
    {
        public string PONo { get; set; }
    }
    public class PONumbers
    {
        public string PONo { get; set; }
    }
    /// <summary>
    /// Keeps InvoiceNo with CCCode, VendorCode and PONo. SPPOInvoicePayment spells its comparable
    /// fields PONumber, InvNumber and Vendorcode.
    /// </summary>
    public class SPPOInvoice
    {
        public string InvoiceNo { get; set; }
        public string CCCode { get; set; }
        public string VendorCode { get; set; }
        public string PONo { get; set; }
    }
    public class SPPOInvoicePayment
    {
        public string PONumber { get; set; }
        public string InvNumber { get; set; }
        public string Refno { get; set; }
        public string Vendorcode { get; set; }
    }
    public class SearchCategory
    {
        public string Categoryid { get; set; }
        public string CategoryValue { get; set; }
    }
    public class Searchsubdca
    {
        public int SubDCAID { get; set; }
        public string SubDCACode { get; set; }
    }
    public class SupplierPO
    {
        public string PONo { get; set; }
        public string Itemcode { get; set; }
        public string IndentNo { get; set; }
        public string CCCode { get; set; }
    }
    public class TDSCostCenters
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
    public class TDSPayData
    {
        public string Transactionno { get; set; }
    }
    /// <summary>
    /// CCVal here is cased differently from CCVAL in the cost-center classes.
    /// </summary>
    public class TDSReportData
    {
        public string CCVal { get; set; }
        public string Catid { get; set; }
        public string ItSdca { get; set; }
    }
    public class TLAgency
    {
        public string Loanno { get; set; }
        public string AgencyCode { get; set; }
    }
    /// <summary>
    /// Has the same TermLoanId and LoanNumber as Termloannos in the parent namespace.
    /// </summary>
    public class TLLoans
    {
        public int TermLoanId { get; set; }
        public string LoanNumber { get; set; }
    }
    public class TdsCodes
    {
        public int TdsCodeID { get; set; }
        public string TdsCode { get; set; }
    }
    public class Transfer
    {
        public string CCode { get; set; }
        public string Refno { get; set; }
    }
    public class TransferCostCenters
    {
        public string CCID { get; set; }
        public string CCVAL { get; set; }
    }
    /// <summary>
    /// Mrrno and Pono here are cased differently from MRRNo and PONo elsewhere.
    /// </summary>
    public class TransferReciept
    {
        public string Refno { get; set; }
        public string Mrrno { get; set; }
        public string Pono { get; set; }
    }
    public class Vendor
    {
        public string VendorCode { get; set; }
    }
    public class VendorTDSPayment
    {
        public int VendorTDSPaymentId { get; set; }
        public string Transactionno { get; set; }
    }
    public class ViewIndents
    {
        public string CCode { get; set; }
        public string Indno { get; set; }
    }
}
