/*
 * Answers whether cancellation is allowed for an invoice, with a reason text.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Conciliation
{
    public class ConcilitionCancellationResponseIntegrationEvent
    {
        public string InvoiceId { get; set; }
        public string ReasonText { get; set; }
        public bool IsCancellationAllowed { get; set; }
    }
}
