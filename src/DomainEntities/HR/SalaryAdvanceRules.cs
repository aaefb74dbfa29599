/*
 * Holds salary advance settings as two unvalidated string properties.
 */
namespace JalteTec.BusinessLayer.DomainEntities.HR
{
    public class SalaryAdvanceRules
    {
        public string NotExceddMonthSal { get; set; }

        public string NoticePeriodEmp { get; set; }
    }
}
