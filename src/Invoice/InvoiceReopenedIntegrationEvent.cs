/*
 * Carries the reopening user, the reopen time and the full invoice snapshot.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceReopenedIntegrationEvent
    {
        public string UserId { get; set; }
        public DateTime ReopenedAt { get; set; }
        public InvoiceData InvoiceData { get; set; }
    }
}
