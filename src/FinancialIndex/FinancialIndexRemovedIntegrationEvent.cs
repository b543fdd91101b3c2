/*
 * Identifies a removed financial index by its string id only.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.FinancialIndex
{
    public class FinancialIndexRemovedIntegrationEvent
    {
        public string Id { get; set; }
    }
}
