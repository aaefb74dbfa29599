/*
 * Holds report criteria (FromDate, ToDate, GSTno, Searchby) and per-row figures split into client,
 * vendor and Govt columns of IGST, CGST and SGST, with Total and PenalInterest. GSTList and
 * GSTtypeList hold GSTNo and GSTType pairs. Every amount is a string, so no total is recomputed
 * from its parts here.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class GSTReport
    {
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string GSTno { get; set; }
        public string Searchby { get; set; }
        public List<GSTNo> GSTList { get; set; }
        public List<GSTType> GSTtypeList { get; set; }
        public string Invoice_date { get; set; }
        public string Modifieddate { get; set; }

        public string ClientInvoiceNo { get; set; }
        public string ClientName { get; set; }
        public string ClientGST { get; set; }
        public string ClientBasic { get; set; }
        public string ClientIGST { get; set; }
        public string ClientCGST { get; set; }
        public string ClientSGST { get; set; }

        public string VendorInvoiceNo { get; set; }
        public string VendorName { get; set; }
        public string VendorGSTNo { get; set; }
        public string VendorBasicValue { get; set; }
        public string VendorIGST { get; set; }
        public string VendorCGST { get; set; }
        public string VendorSGST { get; set; }

        /// <summary>
        /// The Govt columns are stored values, and this type does not derive them from the client
        /// and vendor columns.
        /// </summary>
        public string GovtIGST { get; set; }
        public string GovtCGST { get; set; }
        public string GovtSGST { get; set; }
        public string Total { get; set; }
        public string PenalInterest { get; set; }
    }
    /// <summary>
    /// Two-string pair of the kind that GSTList holds, while GSTType pairs go into GSTtypeList.
    /// </summary>
    public class GSTNo
    {
        public string GSTID { get; set; }
        public string GSTText { get; set; }
    }
    public class GSTType
    {
        public string GSTTypeID { get; set; }
        public string GSTTypeText { get; set; }
    }
}
