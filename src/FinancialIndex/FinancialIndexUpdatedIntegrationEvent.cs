/*
 * Carries the new description and type ids of an existing financial index, in the same shape as
 * creation.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.FinancialIndex
{
    public class FinancialIndexUpdatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public int UsageTypeId { get; set; }
        public int FrequencyTypeId { get; set; }
        public int FinancialIndexTypeId { get; set; }
    }
}
