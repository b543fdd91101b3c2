/*
 * Identifies a removed payment condition by its string id only.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.PaymentCondition
{
    public class PaymentConditionRemovedIntegrationEvent
    {
        public string Id { get; set; }
    }
}
