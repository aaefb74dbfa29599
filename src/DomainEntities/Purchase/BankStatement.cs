/*
 * Carries a date range and bank name together with per-entry fields such as Date, TranNo, Deposit,
 * WithDraw and Balance, plus lists of Banks pairs and ReportSearchOption values. Every value is a
 * string, so no amount is parsed or summed here.
 */
using System.Collections.Generic;
namespace JalteTec.BusinessLayer.DomainEntities.Purchase
{
    public class BankStatement
    {
        public string Bankname { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Date { get; set; }
        public string TranNo { get; set; }
        public string CCCode { get; set; }
        public string DCACode { get; set; }
        public string No { get; set; }
        public string Deposit { get; set; }
        public string WithDraw { get; set; }
        public string Balance { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Both list properties are null until assigned, so code that enumerates them must assign
        /// them first.
        /// </summary>
        public List<Banks> BankList { get; set; }
        public string ReportSearchby { get; set; }
        public List<ReportSearchOption> SearchOptionlist { get; set; }
    }
    /// <summary>
    /// Two-string pair of the kind that BankList holds.
    /// </summary>
    public class Banks
    {
        public string Bankid { get; set; }
        public string BankVal { get; set; }
    }
}
