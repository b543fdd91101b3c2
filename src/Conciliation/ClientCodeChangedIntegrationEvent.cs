/*
 * Pairs an invoice id with its new client order number.
 */
namespace Brirelia.Finance.Application.IntegrationEvents.Conciliation
{
    public class ClientCodeChangedIntegrationEvent
    {
        public string InvoiceId { get; set; }
        public string ClientOrderNumber { get; set; }
    }
}
