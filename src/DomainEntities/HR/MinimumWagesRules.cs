/*
 * Carries one minimum-wage record; EffectiveDate stays a string, so any date parsing falls to
 * callers.
 */
namespace JalteTec.BusinessLayer.DomainEntities.HR
{
    public class MinimumWagesRules
    {
        public string EffectiveDate { get; set; }

        public string State { get; set; }

        public decimal Amount { get; set; }

        public string SkillType { get; set; }
    }
}
