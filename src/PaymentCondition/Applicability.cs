/*
 * Links a payment condition to a business source type by its numeric id.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.PaymentCondition
{
    public class Applicability
    {
        public string Id { get; set; }
        public int BusinessSourceTypeId { get; set; }
    }
}
