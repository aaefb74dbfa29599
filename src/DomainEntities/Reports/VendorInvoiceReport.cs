/*
 * VendorInvoiceReport gathers criteria (VendorType, VendorCode, CCCode, PONumber, Year and a date
 * range) and lists of CostCenter, VendorType, Vendor, PONumbers and Years. It also holds SPPO and
 * supplier invoice rows, bank and cash payment lists, one SPPOInvoice or SupplierPOInvoice, and a
 * SameState flag. The using directive brings in the Purchase namespace. SPPOInvoiceData and
 * SupplierInvoiceData share most members, but the supplier row adds MRRNo and NetAmount and has no
 * TaxApplicable.
 */
using System.Collections.Generic;
using JalteTec.BusinessLayer.DomainEntities.Purchase;
namespace JalteTec.BusinessLayer.DomainEntities.Reports
{
    public class VendorInvoiceReport
    {
        public string VendorType { get; set; }
        public string VendorCode { get; set; }
        public string CCCode { get; set; }
        public string PONumber { get; set; }
        public string Year { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public List<CostCenter> CCList { get; set; }
        public List<VendorType> VendorTypeList { get; set; }
        public List<Vendor> VendorList { get; set; }
        public List<PONumbers> POList { get; set; }
        public List<Years> FnyearsList { get; set; }
        public List<SPPOInvoiceData> SPPOInvoiceList { get; set; }
        public List<SupplierInvoiceData> SupplierInvoiceList { get; set; }
        /// <summary>
        /// BankPayList and CashPayList share the SPPOInvoicePayment element type, so only the
        /// property tells bank rows from cash rows.
        /// </summary>
        public List<SPPOInvoicePayment> BankPayList { get; set; }
        public List<SPPOInvoicePayment> CashPayList { get; set; }
        public SPPOInvoice SPPOData { get; set; }
        public SupplierPOInvoice SupplierData { get; set; }
        /// <summary>
        /// SameState defaults to false, and nothing in this type sets it from the GST fields.
        /// </summary>
        public bool SameState { get; set; }
    }
    public class SPPOInvoiceData
    {
        public int InvoiceId { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceDate { get; set; }
        public string InvMakingDate { get; set; }
        public string PONo { get; set; }
        public string CCCode { get; set; }
        public string DCACode { get; set; }
        public string SubDCACode { get; set; }
        public string ITCode { get; set; }
        public string CCName { get; set; }
        /// <summary>
        /// BasicValue and Balance are decimals that default to 0, and nothing here keeps Balance
        /// within BasicValue.
        /// </summary>
        public decimal BasicValue { get; set; }
        public decimal Balance { get; set; }
        public string TaxApplicable { get; set; }
        public string VendorGST { get; set; }
        public string GSTType { get; set; }
        public string CompanyGST { get; set; }
    }
    public class SupplierInvoiceData
    {
        public string MRRNo { get; set; }
        public int InvoiceId { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceDate { get; set; }
        public string InvMakingDate { get; set; }
        public string PONo { get; set; }
        public string CCCode { get; set; }
        public string DCACode { get; set; }
        public string SubDCACode { get; set; }
        public string ITCode { get; set; }
        public string CCName { get; set; }
        public decimal BasicValue { get; set; }
        public decimal Balance { get; set; }
        public string VendorGST { get; set; }
        public string GSTType { get; set; }
        public string CompanyGST { get; set; }
        /// <summary>
        /// NetAmount is stored as given, and this type does not derive it from BasicValue or
        /// Balance.
        /// </summary>
        public decimal NetAmount { get; set; }
    }
}
