/*
 * Holds one sequenced sub-rule under an invoice condition, with the same period, expiration,
 * percent and remainder fields but no reporting limit.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.PaymentCondition
{
    public class PaymentConditionDetails
    {
        public string Id { get; set; }
        public int Sequence { get; set; }
        public int ExpirationTypeId { get; set; }
        public int ExpirationTypeAmmount { get; set; }
        public int PeriodTypeId { get; set; }
        public int PeriodTypeAmmount { get; set; }
        public decimal? Percent { get; set; }
        public bool ApplyRemainder { get; set; }
    }
}
