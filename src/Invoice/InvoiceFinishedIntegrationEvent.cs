/*
 * Carries the finishing user, the finish time and the full invoice snapshot.
 */
using System;

namespace Brirelia.Finance.Application.IntegrationEvents.Invoice
{
    public class InvoiceFinishedIntegrationEvent
    {
        public string UserId { get; set; }
        public DateTime FinishedAt { get; set; }
        public InvoiceData InvoiceData { get; set; }
    }
}
