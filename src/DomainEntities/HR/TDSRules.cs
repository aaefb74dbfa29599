/*
 * Holds one TDS setting: a decimal percentage with no enforced range and a string EffectiveDate.
 */
namespace JalteTec.BusinessLayer.DomainEntities.HR
{
    public class TDSRules
    {
        public string TDSApplicaleToWhome { get; set; }

        public decimal PercentageInSalary { get; set; }

        public string EffectiveDate { get; set; }
    }
}
