/*
 * Announces a new financial index with its description and numeric usage, frequency and index type
 * ids.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.FinancialIndex
{
    public class FinancialIndexCreatedIntegrationEvent
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public int UsageTypeId { get; set; }
        public int FrequencyTypeId { get; set; }
        public int FinancialIndexTypeId { get; set; }
    }
}
