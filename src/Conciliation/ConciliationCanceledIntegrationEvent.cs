/*
 * Identifies, by invoice id, a conciliation that was canceled.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Conciliation
{
    public class ConciliationCanceledIntegrationEvent
    {
        public string InvoiceId { get; set; }
    }
}
