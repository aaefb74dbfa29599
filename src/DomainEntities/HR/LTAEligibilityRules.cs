/*
 * Holds LTA eligibility settings as plain properties with no validation or behaviour.
 */
namespace JalteTec.BusinessLayer.DomainEntities.HR
{
    public class LTAEligibilityRules
    {
        public string NotExceddMonthSal { get; set; }

        /// <summary>
        /// An int, unlike the two string settings.
        /// </summary>
        public int LTAEligibleExperienceFrom { get; set; }

        public string NoticePeriodEmp { get; set; }
    }
}
