/*
 * Requests an order sync keyed by one main additional entry id.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Legacy
{
    public class SyncOrdersFromAdditEntriesIntegrationEvent
    {
        public string MainAdditionalEntryId { get; set; }
    }
}
