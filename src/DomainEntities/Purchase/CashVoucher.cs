/*
 * Groups a cost-center code and a date range with the fields of a single cash voucher, plus
 * CashVoucherCCList of CVCCCodes pairs. Every scalar is a string, and the list starts as null
 * until it is set.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class CashVoucher
    {
        public string CCCode { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public List<CVCCCodes> CashVoucherCCList { get; set; }

        public string VoucherCode { get; set; }
        public string VoucherDate { get; set; }
        public string VoucherPaidDate { get; set; }
        public string Remarks { get; set; }
        public string FromCC { get; set; }
        public string ToCC { get; set; }
        /// <summary>
        /// Amount is text, so nothing here checks that it is numeric or positive.
        /// </summary>
        public string Amount { get; set; }
        public string Status { get; set; }
        public string Rid { get; set; }
    }
    public class CVCCCodes
    {
        public string CCid { get; set; }
        public string CCVal { get; set; }
    }
}
